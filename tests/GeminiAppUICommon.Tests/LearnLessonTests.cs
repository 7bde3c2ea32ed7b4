/*
 * Checks the lesson id chosen for the onboarding tour by binding a private static method of an
 * internal type as a delegate; CreateDelegate throws if the signature differs.
 */
using gemini_ui;
using System;
using System.Reflection;
using Xunit;

namespace GeminiAppUICommon.Tests
{
    public class LearnLessonTests
    {
        [Fact]
        public void TourFromLandingOrHomeOpensThePreLoadedContentLesson()
        {
            // The data source asks the engine whether watercolor is available; the id rule runs without it.
            var lessonId = (Func<WalkThroughVariant, bool, string>)typeof(LessonContainer).Assembly
                .GetType("GeminiAppUICommon.LearnLessonsDataSource")
                .GetMethod("GetWalkThroughLessonId", BindingFlags.NonPublic | BindingFlags.Static)
                .CreateDelegate(typeof(Func<WalkThroughVariant, bool, string>));

            // Landing and the learn page give the same ids; only the bool argument, whether
            // watercolor is available, picks between them.
            foreach (var variant in new[] { WalkThroughVariant.Landing, WalkThroughVariant.FromLearnPage })
            {
                Assert.Equal("onboarding-pre-loaded-content", lessonId(variant, true));
                Assert.Equal("onboarding-pre-loaded-content-no-watercolor", lessonId(variant, false));
            }
        }
    }
}
