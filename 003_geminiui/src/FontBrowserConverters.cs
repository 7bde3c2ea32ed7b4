/*
 * Static x:Bind helpers for the font browser that choose background, font and style brushes from
 * selection and disabled state, decide whether the premium icon shows, and pick the offline image.
 * Brushes come from the "ThemeManager" application resource on each call, and the offline image
 * follows that object's light or dark theme flag.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;


namespace gemini_ui {
    // Helper methods for x:Bind
    public sealed class FontBrowserConverters {
        public static Microsoft.UI.Xaml.Media.Brush SelectedStateBackgroundColorBrush(
            bool isSelected
        ) {
            // Unselected rows use the theme's transparent brush, so only the selected row is
            // tinted with blue 600 at 10% opacity.
            return isSelected ?
                    ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticBlue600Opacity10Brush :
                    ((ThemeManager)Application.Current.Resources["ThemeManager"]).TransparentBrush;
        }

        public static Microsoft.UI.Xaml.Media.Brush SelectedStateFontColorBrush(
            bool isSelected
        ) {
            return isSelected ?
                    ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticBlue600Brush :
                    ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush;
        }

        /// <summary>
        /// The disabled state is checked first: when isDisabled is Visible the result is static
        /// gray 500 whether or not the item is selected. Otherwise it matches the one-argument
        /// overload except that it uses the static gray 700 brush.
        /// </summary>
        public static Microsoft.UI.Xaml.Media.Brush SelectedStateFontColorBrush(
            bool isSelected, 
            Visibility isDisabled
        ) {
            return isDisabled == Visibility.Visible ?
                    ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticGray500Brush :
                    (isSelected ? 
                    ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticBlue600Brush :
                    ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticGray700Brush);
        }

        public static Microsoft.UI.Xaml.Media.Brush SelectedStateStylesColorBrush(
            bool isSelected
        ) {
            return isSelected ?
                    ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticBlue600Brush :
                    ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray900Brush;
        }

        public static Microsoft.UI.Xaml.Visibility PremiumIconVisibility(
            bool isPremium, Microsoft.UI.Xaml.Visibility disabledUIVisibility
        ) {
            // The icon shows only for a premium item while the disabled UI is not visible; a
            // non-premium item, or one whose disabled UI is shown, collapses it.
            return (isPremium && (disabledUIVisibility != Microsoft.UI.Xaml.Visibility.Visible)) ?
                    Microsoft.UI.Xaml.Visibility.Visible :  Microsoft.UI.Xaml.Visibility.Collapsed;
        }

        public static Microsoft.UI.Xaml.Media.Imaging.BitmapImage OfflineBitmapImage() {
            // A new BitmapImage is built on every call from the light or dark asset folder; the
            // dark file name carries an extra _D suffix.
            return ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                        new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/" + "S_CloudStateDisconnected_28x22_N.png", UriKind.Absolute)) :
                        new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/" + "S_CloudStateDisconnected_28x22_N_D.png", UriKind.Absolute));
        }
    }
}
