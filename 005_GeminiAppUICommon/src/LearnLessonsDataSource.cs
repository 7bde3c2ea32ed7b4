/*
 * Builds the written and video tutorial lists for a learn page, and picks the lesson that each
 * walk-through opens. The constructor fills two lists once. It turns fixed lesson id lists into
 * parsed lesson data through LearnLessonParser. The public getters then map that cached data into
 * Tutorial and VideoTutorial objects with localized text and thumbnail brushes, building new
 * objects on every call. Which ids are used depends on the watercolor feature and, for videos, on
 * the device locale; both are checked only when the data is fetched.
 */
using System;
using System.Collections.Generic;
using gemini_ui;

namespace GeminiAppUICommon
{
    internal class LearnLessonsDataSource : ITutorialsDataSource
    {
        /// <summary>
        /// Parsed tour lessons, in the order given by GetTourLessonsList; filled once by the
        /// constructor and indexed by GetNthLesson.
        /// </summary>
        List<LessonData> _lessons;
        /// <summary>
        /// Parsed video lessons in the order given by GetVideoLessonsList, including any
        /// locale-specific lesson placed first.
        /// </summary>
        List<VideoLessonData> _videoLessons;
        public const string kCaptureShapeTutorialIdentifier = "capture-shapes";

        public LearnLessonsDataSource()
        {
            // Both fetches run here because the getters read the lists without a null check.
            FetchLessons();
            FetchVideoLessons();
        }

        public List<Tutorial> GetTutorials()
        {
            // Creates new Tutorial objects and new image brushes on each call rather than caching
            // them.
            return _lessons.ConvertAll<Tutorial>(lesson => GetTutorialFromLesson(lesson));
        }

        public List<VideoTutorial> GetVideoTutorials()
        {
            return _videoLessons.ConvertAll<VideoTutorial>(lesson => GetVideoTutorialFromLesson(lesson));
        }

        public LessonData GetNthLesson(int n)
        {
            // n is an index into the tour order, so n = 0 gives the pre-loaded content lesson; an
            // out-of-range n throws ArgumentOutOfRangeException from the list indexer.
            return _lessons[n];
        }

        public LessonData GetWalkThroughLesson(WalkThroughVariant walkThroughVariant)
        {
            // Parses the lesson on each call instead of reading _lessons, so a walk-through lesson
            // need not appear in the tour list.
            return LearnLessonParser.GetLessonData(GetWalkThroughLessonId(walkThroughVariant, gemini_uwp_bridge.FeatureAvailabilityBridge.Watercolor()));
        }

        /// <summary>
        /// Takes the watercolor flag as a parameter, so the returned id depends only on the two
        /// inputs; each handled variant has a watercolor id and a no-watercolor id.
        /// </summary>
        internal static string GetWalkThroughLessonId(WalkThroughVariant walkThroughVariant, bool watercolor)
        {
            // A variant with no case keeps this empty id, which is then passed to the parser as
            // is.
            string walkThroughLessonId = "";
            switch(walkThroughVariant)
            {
                case WalkThroughVariant.kEmptyCanvasWalkThrough:
                    walkThroughLessonId = watercolor ? "onboarding-empty-canvas" :  "onboarding-empty-canvas-no-watercolor";
                    break;
                // The tour, from the landing page or the home banner, opens the tour's first lesson.
                case WalkThroughVariant.Landing:
                case WalkThroughVariant.FromLearnPage:
                case WalkThroughVariant.kPreLoadedContentWalkThrough:
                    walkThroughLessonId = watercolor ? "onboarding-pre-loaded-content" : "onboarding-pre-loaded-content-no-watercolor";
                    break;
                case WalkThroughVariant.kCaptureSketchAndPaintWalkThrough:
                    walkThroughLessonId = watercolor ? "onboarding-sketch-and-draw-user" : "onboarding-sketch-and-draw-user-no-watercolor";
                    break;
            }
            return walkThroughLessonId;
        }

        void FetchLessons()
        {
            List<string> lessonIds = GetTourLessonsList();

            _lessons = lessonIds.ConvertAll<LessonData>((string id) =>
            {
                return LearnLessonParser.GetLessonData(id);
            });
        }

        private void FetchVideoLessons()
        {
            List<string> video_lesson_ids = GetVideoLessonsList();

            _videoLessons = video_lesson_ids.ConvertAll<VideoLessonData>((string id) =>
            {
                return LearnLessonParser.GetVideoLessonData(id);
            });
        }

        Uri GetPreviewImageURI(string previewIdentifier)
        {
            return LearnLessonParser.GetPreviewImageURI(previewIdentifier);
        }

        Tutorial GetTutorialFromLesson(LessonData lesson)
        {
            Tutorial tutorial = new Tutorial()
            {
                Identifier = lesson.identifier,
                Name = LocalizationUtils.GetLocalizedString(lesson.title),
            };

            // Category and summary are optional; null becomes an empty string instead of being
            // passed to localization.
            tutorial.Category = lesson.category == null ? "" : LocalizationUtils.GetLocalizedString(lesson.category);
            tutorial.Summary = lesson.summary == null ? "" : LocalizationUtils.GetLocalizedString(lesson.summary);

            // Written lesson thumbnails fill and crop with UniformToFill, while video thumbnails
            // use Uniform and keep the whole image.
            tutorial.ThumbnailRendition = new Microsoft.UI.Xaml.Media.ImageBrush()
            {
                ImageSource = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(GetPreviewImageURI(lesson.previewImageIdentifier)),
                Stretch = Microsoft.UI.Xaml.Media.Stretch.UniformToFill
            };

            return tutorial;
        }

        VideoTutorial GetVideoTutorialFromLesson(VideoLessonData lesson)
        {
            string url = lesson.url;

            // The dev setting switches to staged video content by appending a suffix to the url
            // key before localization, so key "abc" becomes "abc_STAGE".
            if (gemini_uwp_bridge.DevSettingsBridge.useStageLearnVideoContent())
            {
                url += "_STAGE";
            }

            // The lesson url is used as a localization key, so the link comes from the localized
            // string table.
            VideoTutorial video_tutorial = new VideoTutorial()
            {
                Identifier = lesson.identifier,
                Name = LocalizationUtils.GetLocalizedString(lesson.title),
                Url = LocalizationUtils.GetLocalizedString(url),
                Duration = GetDisplayTime(lesson.duration),
            };

            video_tutorial.ThumbnailRendition = new Microsoft.UI.Xaml.Media.ImageBrush()
            {
                ImageSource = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(GetPreviewImageURI(lesson.previewImageIdentifier)),
                Stretch = Microsoft.UI.Xaml.Media.Stretch.Uniform
            };

            return video_tutorial;
        }

        /// <summary>
        /// Splits a duration in seconds into hours, minutes and seconds, then picks a format that
        /// leaves out zero parts. For 3725: hour 1, remainder 125, sec 5, min 2, giving the
        /// hour-minute-second format.
        /// </summary>
        private string GetDisplayTime(int duration)
        {
            string displayTime = "";

            int hour = duration / 3600;
            int remainder = duration % 3600;
            int sec = remainder % 60;
            remainder = remainder / 60;
            int min = remainder;

            if (hour > 0)
            {
                // Each mix of zero and nonzero minutes and seconds has its own format; 3605 gives
                // hour 1, min 0, sec 5 and uses the hour-second format, while 3600 uses the
                // hour-only format.
                if (min > 0 && sec > 0)
                {
                    displayTime = String.Format(LocalizationUtils.GetLocalizedString("GEM_LEARN_HOUR_MIN_SEC_TIME"), hour, min, sec);
                }
                else if (min > 0 && sec == 0)
                {
                    displayTime = String.Format(LocalizationUtils.GetLocalizedString("GEM_LEARN_HOUR_MIN_TIME"), hour, min);
                }
                else if (min == 0 && sec > 0)
                {
                    displayTime = String.Format(LocalizationUtils.GetLocalizedString("GEM_LEARN_HOUR_SEC_TIME"), hour, sec);
                }
                else
                {
                    displayTime = String.Format(LocalizationUtils.GetLocalizedString("GEM_LEARN_HOUR_TIME"), hour);
                }
            }
            else if (min > 0)
            {
                if (sec > 0)
                {
                    displayTime = String.Format(LocalizationUtils.GetLocalizedString("GEM_LEARN_MIN_SEC_TIME"), min, sec);
                }
                else
                {
                    displayTime = String.Format(LocalizationUtils.GetLocalizedString("GEM_LEARN_MIN_TIME"), min);
                }
            }
            else
            {
                // Used for anything under a minute, including a zero duration, which shows as 0
                // seconds.
                displayTime = String.Format(LocalizationUtils.GetLocalizedString("GEM_LEARN_SEC_TIME"), sec);
            }

            return displayTime;
        }

        List<string> GetTourLessonsList()
        {
            string pre_loaded_content_id = "onboarding-pre-loaded-content";
            string intro_to_brush_id = "introduction-to-brushes";
            string intro_to_touch_shortcut = "introduction-to-touch-shortcut";
            // Without watercolor, the three lessons that contain watercolor content are swapped
            // for their no-watercolor ids; the rest of the list and its order stay the same.
            if (!gemini_uwp_bridge.FeatureAvailabilityBridge.Watercolor())
            {
                pre_loaded_content_id = "onboarding-pre-loaded-content-no-watercolor";
                intro_to_brush_id = "introduction-to-brushes-no-watercolor";
                intro_to_touch_shortcut = "introduction-to-touch-shortcut-no-watercolor";
            }
            // This order is the order GetTutorials returns and the index order of GetNthLesson.
            return new List<string>
            {
                pre_loaded_content_id,
                intro_to_brush_id,
                "introduction-to-layers",
                "the-selection-tool",
                "introduction-to-masking",
                "customizing-your-ui",
                kCaptureShapeTutorialIdentifier,
                intro_to_touch_shortcut,
                "introduction-to-drawing-aids",
                "introduction-to-motion",
                "introduction-to-snap-to-shape",
            };
        }

        private List<string> GetVideoLessonsList()
        {
            List<string> video_lesson_ids = new List<string>
            {
                "introduction_web_lesson",
                "create_first_illustration_web_lesson",
                "selecting_web_lesson",
                "live_brushes_web_lesson",
                "watercolor_web_lesson",
                "multicolor_web_lesson",
                "watercolor_web_project",
                "comic_web_project",
                "editorial_collage_web_project",
            };

            // Matches any locale string containing "ja" anywhere; the extra lesson goes to the
            // front, shifting every other video lesson down by one.
            if (LocalizationUtils.GetDeviceLocale().Contains("ja"))
            {
                video_lesson_ids.Insert(0, "ja_beginners_guide_illustration_web_lesson");
            }
            return video_lesson_ids;
        }
    }
}
