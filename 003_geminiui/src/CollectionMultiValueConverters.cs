/*
 * Gives a collection row the theme's selected-collection brush when it is selected, and a new
 * transparent brush otherwise.
 */
using Microsoft.UI;
using Windows.UI;

using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public sealed class CollectionMultiValueConverters
    {
        public static Brush CollectionSelectedToBackgroundColor(bool isSelected)
        {
            if (isSelected)
            {
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SelectedCollectionBrush;
            }

            return new SolidColorBrush(Colors.Transparent);
        }
    }
}
