/*
 * Static helpers choose how a gallery navigation button looks. A button whose type equals the
 * selected type gets the gray 900 foreground and the gray 200 background. Any other button gets
 * the gray 800 foreground and a transparent background. Compact view picks the collapsed button
 * style.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public sealed class GalleryNavigationViewConverters
    {
        public static Brush NavigationButtonForegroundBrush(GalleryNavigationViewButtonType boundButtonType, GalleryNavigationViewButtonType selectedButtonType)
        {
            // The ThemeManager is looked up in the application resources on every call, and the
            // cast throws if that entry is some other type.
            ThemeManager themeManager = (ThemeManager)Application.Current.Resources["ThemeManager"];
            if (boundButtonType == selectedButtonType)
            {
                return themeManager.SpectrumGray900Brush;
            }

            return themeManager.SpectrumGray800Brush;
        }

        public static Brush NavigationButtonBackgroundBrush(GalleryNavigationViewButtonType boundButtonType, GalleryNavigationViewButtonType selectedButtonType)
        {
            ThemeManager themeManager = (ThemeManager)Application.Current.Resources["ThemeManager"];
            if (boundButtonType == selectedButtonType)
            {
                return themeManager.SpectrumGray200Brush;
            }

            // Unselected buttons get a transparent fill, so only the selected button shows a
            // background.
            return themeManager.TransparentBrush;
        }

        public static Style NavigationButtonStyle(bool isCompactView, ResourceDictionary resources)
        {
            // Unlike the brush helpers, this reads from the dictionary the caller passes in, so
            // both style keys must exist there.
            if (isCompactView)
            {
                return (Style)resources["SideNavigationCollapsedButtonsLeftAlignedThemeStyle"];
            }
            else
            {
                return (Style)resources["SideNavigationButtonsLeftAlignedThemeStyle"];
            }
        }
    }
}
