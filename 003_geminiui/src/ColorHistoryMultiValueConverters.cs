/*
 * Chooses border colors that keep color-history tiles visible against the current Spectrum theme.
 * Color data and fill brushes are both reduced to a Color and passed through
 * TileColorToBorderColor.
 */
using Microsoft.UI;
using Windows.UI;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public sealed class ColorHistoryMultiValueConverters
    {
        public static Color TileColorToBorderColor(Color tileColor)
        {
            // Weighted luma is scaled to 0–1, so white gives 1.0 and pure blue gives 0.114.
            double lightness = (0.299 * tileColor.R + 0.587 * tileColor.G + 0.114 * tileColor.B) / 255;

            // On a light theme, tiles above 0.75 get Gray400, so white gets Gray400. On a dark
            // theme, tiles below 0.35 get Gray400. All others get Gray900. Both colors are read
            // from the application resources.
            if (Adobe.SpectrumComponents.Utils.SpectrumThemeManager.GetSpectrumTheme() == Adobe.SpectrumComponents.Utils.SpectrumTheme.Light
                ? (lightness > 0.75)
                : (lightness < 0.35))
            {
                return (Color)Microsoft.UI.Xaml.Application.Current.Resources["SpectrumGray400"];
            }
            else
            {
                return (Color)Microsoft.UI.Xaml.Application.Current.Resources["SpectrumGray900"];
            }
        }

        public static Color TileColorDataToBorderColor(gemini_uwp_bridge.IColorData colorData)
        {
            Color tileColor = colorData.ColorToUIColor();
            return ColorHistoryMultiValueConverters.TileColorToBorderColor(tileColor);
        }

        public static Brush TileFillBrushToBorderBrush(Brush fillBrush)
        {
            // Null or non-solid brushes fall back to transparent, which has luma 0.
            Color fillColor = Colors.Transparent;
            SolidColorBrush solidBrush = fillBrush as SolidColorBrush;
            if (solidBrush != null)
            {
                fillColor = solidBrush.Color;
            }            

            return new SolidColorBrush(ColorHistoryMultiValueConverters.TileColorToBorderColor(fillColor));
        }
    }
}
