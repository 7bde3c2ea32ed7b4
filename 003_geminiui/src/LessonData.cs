/*
 * Plain data holders for lessons: a LessonData holds a list of LessonStepData, and each step can
 * point to card alignment data, an adornment and additional-learning data, which can in turn hold
 * a confirmation dialog. VideoLessonData stands alone, and no class here has any behaviour beyond
 * storing values.
 */
using System;
using System.Collections.Generic;

namespace gemini_ui
{
    public sealed class AdornmentViewData
    {
        /// <summary>
        /// One adornment type string applies to every identifier in this list.
        /// </summary>
        public IList<string> identifiers { get; set; }
        public string adornmentType { get; set; }
    }
    public sealed class CardViewAlignmentData
    {
        public IList<string> identifiers { get; set; }
        public string primaryAlignment { get; set; }
        public string secondaryAlignment { get; set; }
        public IList<string> alignmentIdentifiers { get; set; }
        public string videoIdentifier { get; set; }
    }
    public sealed class LessonData
    {
        public string title { get; set; }
        public IList<LessonStepData> steps { get; set; }
        public string identifier { get; set; }
        public string lessonType { get; set; }
        public string previewImageIdentifier { get; set; }
        public string documentIdentifier { get; set; }
        public string category { get; set; }
        public string summary { get; set; }
    }
    /// <summary>
    /// This class and LessonStepAdditionalLearningData use public fields, while the other classes
    /// in this file use auto-properties.
    /// </summary>
    public sealed class LessonStepConfirmationDialogData
    {
        public String title;
        public String body;
    }
    public sealed class LessonStepAdditionalLearningData
    {
        public String type;
        public String identifier;
        public LessonStepConfirmationDialogData confirmationDialog;

        /// <summary>
        /// These are the two named values for type, but type is a plain string, so nothing limits
        /// it to them.
        /// </summary>
        public static readonly String kTypeHelp = "help";
        public static readonly String kTypeLesson = "lesson";
    }
    public sealed class LessonStepData
    {
        public string body { get; set; }
        public string title { get; set; }
        public CardViewAlignmentData cardViewAlignmentData { get; set; }
        public string identifier { get; set; }
        public string videoIdentifier { get; set; }
        public string imageIdentifier { get; set; }
        public AdornmentViewData adornmentView { get; set; }
        public LessonStepAdditionalLearningData additionalLearning { get; set; }
    }
    public sealed class VideoLessonData
    {
        public string title { get; set; }
        public string identifier { get; set; }
        public string previewImageIdentifier { get; set; }
        public string url { get; set; }
        public int duration { get; set; }
    }
}
