/*
 * Supplies tutorials, video tutorials, and lessons looked up by index or by walkthrough variant.
 */
using System.Collections.Generic;

namespace gemini_ui
{
    public interface ITutorialsDataSource
    {
        List<Tutorial> GetTutorials();
        LessonData GetNthLesson(int n);
        LessonData GetWalkThroughLesson(WalkThroughVariant walkThroughVariant);
        List<VideoTutorial> GetVideoTutorials();
    }
}
