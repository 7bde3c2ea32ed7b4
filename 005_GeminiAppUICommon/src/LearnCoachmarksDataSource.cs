/*
 * Loads the coachmark lessons once, at construction, into a dictionary keyed by lesson name, and
 * later maps a coachmark type to its lesson. The names used for loading and the names chosen in
 * GetLesson are separate literals and must match for a lookup to succeed.
 */
using gemini_ui;
using System.Collections.Generic;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    internal class LearnCoachmarksDataSource
    {
        /// <summary>
        /// Keyed by lesson name; it holds only names for which the parser returned data.
        /// </summary>
        private Dictionary<string, LessonData> _lessons;

        public LearnCoachmarksDataSource()
        {
            FetchLessons();
        }

        /// <summary>
        /// An unmapped coachmark type leaves the name empty, so null is returned without touching
        /// the dictionary. A mapped name whose lesson was not loaded also yields null, because
        /// TryGetValue leaves lessonData null. For example, magicWand looks up
        /// magic_wand_coachmark_windows.
        /// </summary>
        public LessonData GetLesson(CoachingCoachmarkType coachmarkType)
        {
            string lessonName = "";
            if (coachmarkType == CoachingCoachmarkType.editMaskPath)
            {
                lessonName = "edit_mask_coachmark";
            }
            else if (coachmarkType == CoachingCoachmarkType.undoRedoGesture)
            {
                lessonName = "undo_redo_gesture_coachmark";
            }
            else if (coachmarkType == CoachingCoachmarkType.basicShapeCategory)
            {
                lessonName = "basic_shape_coachmark";
            }
            else if (coachmarkType == CoachingCoachmarkType.eLMotion)
            {
                lessonName = "motion_coachmark";
            }
            else if (coachmarkType == CoachingCoachmarkType.setReferenceLayer)
            {
                lessonName = "set_reference_layer_coachmark";
            }
            else if (coachmarkType == CoachingCoachmarkType.fillDynamicColorMargin)
            {
                lessonName = "fill_dynamic_color_margin_coachmark_windows";
            }
            else if (coachmarkType == CoachingCoachmarkType.wandDynamicColorMargin)
            {
                lessonName = "wand_dynamic_color_margin_coachmark_windows";
            }
            else if (coachmarkType == CoachingCoachmarkType.magicWand)
            {
                lessonName = "magic_wand_coachmark_windows";
            }
            else if (coachmarkType == CoachingCoachmarkType.freeTransformAndLiquifyLayers)
            {
                lessonName = "free_transform_and_liquify_layers_coachmark";
            }
            else if (coachmarkType == CoachingCoachmarkType.paintInsideEnabled)
            {
                lessonName = "paint_inside_coachmark";
            }

            LessonData lessonData = null;
           
            if (lessonName.Length > 0)
            {
                _lessons.TryGetValue(lessonName, out lessonData);
            }
            return lessonData;
        }

        /// <summary>
        /// Returns the dictionary's live Values collection, not a copy, in whatever order the
        /// dictionary enumerates.
        /// </summary>
        public ICollection<LessonData> GetAllLessons()
        {
            return _lessons.Values;
        }

        /// <summary>
        /// Rebuilds the dictionary from scratch. A name is added only when the parser returns
        /// non-null data, so lessons it cannot supply are skipped without error, and TryAdd keeps
        /// the first entry instead of throwing if a name repeats.
        /// </summary>
        private void FetchLessons()
        {
            _lessons = new Dictionary<string, LessonData>();
            List<string> lessons = GetCoachmarkLessonList();
            foreach (string lessonItem in lessons)
            {
                if (LearnLessonParser.GetLessonData(lessonItem) != null)
                {
                    _lessons.TryAdd(lessonItem, LearnLessonParser.GetLessonData(lessonItem));
                }
            }
        }

        /// <summary>
        /// These ten names must stay in step with the names GetLesson chooses.
        /// </summary>
        private List<string> GetCoachmarkLessonList()
        {
            return new List<string>() { "edit_mask_coachmark", "undo_redo_gesture_coachmark", "basic_shape_coachmark", "motion_coachmark", "set_reference_layer_coachmark", "fill_dynamic_color_margin_coachmark_windows", "wand_dynamic_color_margin_coachmark_windows", "magic_wand_coachmark_windows", "free_transform_and_liquify_layers_coachmark", "paint_inside_coachmark" };
        }
    }
}
