/*
 * Maps a selected state to a font color, taking blue 600 when selected and gray 800 otherwise from
 * the "ThemeManager" application resource.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui {
    // Helper methods for x:Bind
    public sealed class DocumentFormatConverters {
        public static Microsoft.UI.Xaml.Media.Brush SelectedStateFontColorBrush(bool isSelected) {
            return isSelected ?
                ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticBlue600Brush :
                ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray800Brush;
        }
    }
}
