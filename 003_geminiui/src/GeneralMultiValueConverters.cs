/*
 * Holds small binding helpers that turn bools, ints, strings, objects and color data into
 * visibility, scroll mode, brushes, thickness, text and URIs. Most are pure one-line mappings. The
 * color helpers call ColorToUIColor and Image() on the color data, and EmptyString is the
 * blank-text test shared by two methods.
 */
using System;
using Windows.UI;
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public sealed class GeneralMultiValueConverters
    {
        /// <summary>
        /// Comparison is by value with ==, so a null string does not match. That makes
        /// InvisibilityForBlankString return Visible and the text-field helper return Error.
        /// </summary>
        public const string EmptyString = "";

        public static Visibility BooleanToVisibility(bool value)
        {
            return value ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility StringToVisibility(string value)
        {
            // Null and "" collapse, but whitespace such as " " stays visible.
            return (value != null && value.Length > 0) ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility InvertedBooleanToVisibility(bool value)
        {
            return value ? Visibility.Collapsed : Visibility.Visible;
        }

        public static Visibility EqualValuesToVisibility(int valA,
            int valB)
        {
            return valA == valB ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility UnequalValuesToVisibility(int valA,
            int valB)
        {
            return valA == valB ? Visibility.Collapsed : Visibility.Visible;
        }

        public static ScrollMode BooleanToScrollMode(bool value)
        {
            return value ? ScrollMode.Enabled : ScrollMode.Disabled;
        }

        public static Visibility IntToVisibility(int value)
        {
            // Zero and negative counts collapse; IntGreaterThanOneToVisibility needs at least 2.
            return value > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility IntGreaterThanOneToVisibility(int value)
        {
            return value > 1 ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility InvertedIntToVisibility(int value)
        {
            return value > 0 ? Visibility.Collapsed : Visibility.Visible;
        }

        public static Visibility BoolAndNotBoolToVisibility(bool valueA, bool valueB)
        {
            return valueA && !valueB ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility ObjectToVisibility(object obj)
        {
            return obj == null ? Visibility.Collapsed : Visibility.Visible;
        }

        public static bool InvertedBoolean(bool value)
        {
            return !value;
        }

        public static Color ColorDataToColor(gemini_uwp_bridge.IColorData colorData)
        {
            return colorData.ColorToUIColor();
        }
        
        public static Brush ColorDataToBrush(gemini_uwp_bridge.IColorData colorData)
        {
            // Null color data gives a white brush instead of failing.
            if (colorData == null)
            {
                return new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.White);
            }

            ImageBrush imageBrush = colorData.Image();
            if (imageBrush != null)
            {
                // Image-backed colors return their ImageBrush, with its Opacity set from the
                // color's alpha.
                imageBrush.Opacity = colorData.Color().Alpha;
                return imageBrush;
            }

            return new Microsoft.UI.Xaml.Media.SolidColorBrush() { Color = colorData.ColorToUIColor() };
        }

        public static Microsoft.UI.Xaml.Media.SolidColorBrush ColorToBrush(Color colorValue)
        {
            return new Microsoft.UI.Xaml.Media.SolidColorBrush(colorValue);
        }

        public static Microsoft.UI.Xaml.Media.SolidColorBrush ColorBrushWithOpacity(Microsoft.UI.Xaml.Media.SolidColorBrush colorBrush, double opacity)
        {
            Color color = colorBrush.Color;
            
            // Note this formula is not the same as color.A * opacity, read this thread:
            // https://github.com/microsoft/microsoft-ui-xaml/issues/2558#issuecomment-608606779
            return GeneralMultiValueConverters.ColorToBrush(
                Color.FromArgb((byte) (opacity * 255),
                                    color.R,
                                    color.G,
                                    color.B
                ));
        }

        public static string IntToString(int value)
        {
            return value.ToString();
        }

        public static object IntToObject(int value)
        {
            return value;
        }

        public static bool SpectrumColorTypeHSVToBoolean(SpectrumColorType colorType)
        {
            return colorType == SpectrumColorType.HSVA;
        }

        public static bool NetworkStateOnlineToBoolean(gemini_uwp_bridge.NetworkState networkState)
        {
            // Any network state other than Offline counts as online.
            return networkState != gemini_uwp_bridge.NetworkState.Offline;
        }

        public static bool ObjectToBoolean(object obj)
        {
            return obj != null;
        }

        public static double CountTimesWidth(int count, double width, double spacing)
        {
            // Spacing is counted only between items. For example, count 3, width 40 and spacing 8
            // give 120 + 16 = 136, while count 0 gives -8.
            return (count * width) + ((count - 1) * spacing);
        }

        public static Visibility InvisibilityForBlankString(string str)
        {
            return (str == EmptyString) ? Visibility.Collapsed : Visibility.Visible;
        }

        public static string UppercaseString(string str)
        {
            // ToUpper uses the current culture's casing rules.
            return str.ToUpper();
        }

        public static Adobe.SpectrumComponents.Controls.SpectrumTextFieldState SpectrumTextFieldStateForErrorString(string str)
        {
            return (str == EmptyString) ? Adobe.SpectrumComponents.Controls.SpectrumTextFieldState.Default : Adobe.SpectrumComponents.Controls.SpectrumTextFieldState.Error;
        }

        public static Microsoft.UI.Xaml.Thickness TextFieldBorderThicknessForReadOnly(bool readOnly)
        {
            return readOnly ? new Microsoft.UI.Xaml.Thickness(0, 0, 0, 0) : new Microsoft.UI.Xaml.Thickness(0, 0, 0, 1);
        }

        public static Uri UriForPathString(string path)
        {
            // new Uri(string) needs an absolute URI and throws UriFormatException on a relative
            // path.
            return new Uri(path);
        }
    }
}
