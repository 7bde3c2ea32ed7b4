/*
 * Produces theme-aware brushes, thicknesses and text for brush tiles. Nearly every method casts
 * the application resource under the key "ThemeManager" and returns one of its Spectrum brushes,
 * so that resource must be registered before these run. Three methods shape an app-mode thumbnail.
 * ThumbnailColorForAppMode picks the tint. ThumbnailBackgroundForAppMode and
 * ColorChipBorderThicknessForAppMode share the same early exits and the same
 * light-color/light-theme test, so a contrasting background is supplied in exactly the cases where
 * the chip gets a 1-pixel border.
 */
using Microsoft.UI;
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace gemini_ui
{
    public sealed class BrushMultiValueConverters
    {
        public static SolidColorBrush BrushIndexToLoadingColorBrush(int brushIndex)
        {
            // Placeholder tints repeat every eight tiles: 0–1 use Gray300, 2–3 Gray200, 4–5
            // Gray100, and 6–7 fall to the default Gray200. Index 13 gives 5, so Gray100. C# %
            // keeps the sign, so -3 gives -3, which also reaches the default.
            int brushGroupIndex = brushIndex % 8;

            Color brushColor;

            switch(brushGroupIndex)
            {
                case 0:
                case 1:
                    brushColor = ((ThemeManager) Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray300Brush.Color;
                    break;
                case 2:
                case 3:
                    brushColor = ((ThemeManager) Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray200Brush.Color;
                    break;
                case 4:
                case 5:
                    brushColor = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray100Brush.Color;
                    break;
		default:
                    brushColor = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray200Brush.Color;
                    break;
            }

            // A new brush is built from the chosen theme color on each call.
            return new SolidColorBrush(brushColor);
        }

        public static SolidColorBrush FavoriteToSpaceStarColorBrush(bool isFavorite)
        {
            if (isFavorite)
            {
                // Favorites get the blue brush, and all other brushes get Gray700. Both are the
                // theme's own brush instances, returned as they are.
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumBlue500Brush;
            }

            return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush;
        }

        public static Brush SelectedToBrushNameColorBrush(bool isSelected)
        {
            if (isSelected)
            {
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumBlue500Brush;
            }

            return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush;
        }

        public static Brush SelectedToBrushCollectionNameColorBrush(bool isSelected)
        {
            if (isSelected)
            {
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumBlue500Brush;
            }

            // An unselected collection name uses Gray800, which is darker than the Gray700 used
            // for the brush name.
            return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray800Brush;
        }

        public static Brush SelectedToBorderColorBrush(bool isSelected)
        {
            if (isSelected)
            {
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumBlue500Brush;
            }

            // An unselected border uses Gray50; the thickness method below gives it zero width
            // anyway.
            return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray50Brush;
        }

        public static Thickness SelectedToBorderThickness(bool isSelected)
        {
            if (!isSelected)
            {
                return new Thickness(0);
            }

            // A selected tile gets a uniform 1.5 border, and any other tile gets none.
            return new Thickness(1.5f);
        }

        public static string UnsupportedBrushCountToText(int numberOfUnsupportedBrushes)
        {
            // The localized string is a format whose {0} receives the count.
            return String.Format(LocalizationUtils.GetLocalizedString("GEMUI_BRUSHES_UNSUPPORTED_COUNT"), numberOfUnsupportedBrushes);
        }
 
        public static SolidColorBrush ThumbnailColorForAppMode(bool brushHasColoredThumb, bool brushHasColor, gemini_uwp_bridge.IColorData brushColor)
        {
            // Null is returned when the thumbnail already carries its own colors, so no tint is
            // applied.
            if (brushHasColoredThumb)
            {
                return null;
            }

            // Colored brushes are tinted with their own color; brushColor is read only on this
            // path.
            if (brushHasColor)
            {
                return new Microsoft.UI.Xaml.Media.SolidColorBrush() { Color = brushColor.ColorToUIColor() };
            }

            // A brush without color gets black on a light theme and white on a dark theme, so it
            // contrasts with the page.
            return new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? Colors.Black : Colors.White);
        }
        
        // create a custom color for the app mode thumbnail background based upon the current theme
        public static SolidColorBrush ThumbnailBackgroundForAppMode(bool brushHasColor, gemini_uwp_bridge.IColorData brushColor)
        {
            // Image-backed colors get no background, and neither do brushes without a color.
            if (brushColor != null && brushColor.Image() != null)
            {
                return null;
            }

            if (! brushHasColor)
            {
                return null;
            }

            bool colorIsLight = ColorUtils.IsLightColor(brushColor.ColorToUIColor());

            bool isCurrentThemeLight = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight;

            // A light color on a light theme gets static gray 500, and a dark color on a dark
            // theme gets static white. Mixed pairs already contrast, so they return null.
            if (colorIsLight && isCurrentThemeLight)
            {
                // Match Picker (android)
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumStaticGray500Brush;
            }
            else if (!colorIsLight && !isCurrentThemeLight)
            {
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumStaticWhiteBrush;
            }

            return null;
        }
        
        public static double ColorChipBorderThicknessForAppMode(bool brushHasColor, gemini_uwp_bridge.IColorData brushColor)
        {
            if (brushColor != null && brushColor.Image() != null)
            {
                return 0;
            }

            if (!brushHasColor)
            {
                return 0;
            }

            bool colorIsLight = ColorUtils.IsLightColor(brushColor.ColorToUIColor());
            bool isCurrentThemeLight = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight;

            // This is the same condition that gives a background above, so the border appears only
            // where that background does.
            if ((colorIsLight && isCurrentThemeLight) || (!colorIsLight && !isCurrentThemeLight))
            {
                return 1;
            }

            return 0;
        }
    }
}
