/*
 * Holds one text label for a past search entry.
 */
namespace gemini_ui
{
    public class PastSearchLabelItem
    {
        public string Label { get; set; }
    }
}
