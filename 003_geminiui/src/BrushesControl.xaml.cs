/*
 * Wraps one title string that the constructor sets and nothing else in the shown code changes.
 */
using Windows.UI;

using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;


namespace gemini_ui
{
    public sealed class BrushCollectionSectionTitleItem
    {
        public string Title { get; private set; }

        public BrushCollectionSectionTitleItem(string title)
        {
            // No check is made, so a null or empty title is stored as given.
            Title = title;
        }
    }
}
