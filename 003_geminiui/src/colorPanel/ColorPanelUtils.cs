using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Helpers;
using System;
using System.Linq;

namespace gemini_ui.colorPanel
{
    /// <summary>
    /// Collection of utilities for the color panel colors
    /// </summary>
    public static class ColorPanelUtils
    {
        /// <summary>
        /// Cleans the value to break off any decimal
        /// values that may have come from picking a
        /// value off UI without integer values and
        /// clamps all values between the preset values
        /// 
        /// Hue: 0 - 360
        /// Sat/Val: 0 - 100
        /// R/G/B/ : 0 - 255
        /// Anything else : 0
        /// </summary>
        /// <param name="colorComponentValue">Value to clean up</param>
        /// <param name="colorComponent">The channel type the value is representing</param>
        /// <returns>The cleaned & clamped value</returns>
        public static int ValidColorComponentValue(double colorComponentValue, SpectrumColorAreaConstantChannel colorComponent)
        {
            // Math.Round uses banker's rounding here, so 2.5 becomes 2 and 3.5 becomes 4, before
            // clamping.
            int validValue = (int)Math.Round(colorComponentValue);

            switch (colorComponent)
            {
                case SpectrumColorAreaConstantChannel.Red:
                case SpectrumColorAreaConstantChannel.Green:
                case SpectrumColorAreaConstantChannel.Blue:
                    {
                        return Clamp(validValue, 0, 255);
                    }
                case SpectrumColorAreaConstantChannel.Hue:
                    {
                        return Clamp(validValue, 0, 360);
                    }
                case SpectrumColorAreaConstantChannel.Saturation:
                case SpectrumColorAreaConstantChannel.Brightness:
                    {
                        return Clamp(validValue, 0, 100);
                    }
                // Channels with no range listed here, such as alpha, always give 0.
                default:
                    {
                        return 0;
                    }
            }
        }

        /// <summary>
        /// Clamps values between the 2 provided limits
        /// </summary>
        /// <param name="value">the value to clamp</param>
        /// <param name="lowerLimit">Min value expected</param>
        /// <param name="upperLimit">Max value expected</param>
        /// <returns>The clamped value</returns>
        private static int Clamp(int value, int lowerLimit, int upperLimit)
        {
            return Math.Max(lowerLimit, Math.Min(value, upperLimit));
        }

        public static SpectrumColor ConvertToSpectrumModel(gemini_uwp_bridge.ColorCoords color)
        {
            SpectrumColor spectrumColor = new SpectrumColor();
            if (color.ColorSpace == gemini_uwp_bridge.ColorSpaceType.rgb)
            {
                spectrumColor.ColorType = SpectrumColorType.RGBA;
                // The bridge holds channels as 0-1 fractions; 0.5 * 255 = 127.5 rounds to 128.
                spectrumColor.R = (byte)Math.Round((color.ColorComponent(0) * 255));
                spectrumColor.G = (byte)Math.Round((color.ColorComponent(1) * 255));
                spectrumColor.B = (byte)Math.Round((color.ColorComponent(2) * 255));
                spectrumColor.A = (byte)Math.Round((color.Alpha * 255));
            }
            else if (color.ColorSpace == gemini_uwp_bridge.ColorSpaceType.hsv)
            {
                spectrumColor.ColorType = SpectrumColorType.HSVA;
                // HSV stays fractional: a hue of 0.25 becomes 90 degrees, with no rounding.
                spectrumColor.H = color.ColorComponent(0) * 360;
                spectrumColor.S = color.ColorComponent(1) * 100;
                spectrumColor.V = color.ColorComponent(2) * 100;
                spectrumColor.A = (byte)Math.Round((color.Alpha * 255));
            }
            // Any other color space gives a new SpectrumColor with only default values.
            return spectrumColor;
        }

        /// <summary>
        /// Utility to adjust the values coming from the TPullController to match the 2 decimal place mindset of the color picker
        /// </summary>
        /// <param name="value">the double value to adjust</param>
        /// <returns>A double rounded to 2 decimal places.</returns>
        private static double AdjustConversionLoss(double value)
        {
            // Keeps two decimals: 0.498 becomes 0.5.
            return Math.Round(value * 100) / 100;
        }

        /// <summary>
        /// Utility to convert the color panel color type to the gemini_uwp_bridge.ColorCoords type
        /// </summary>
        /// <param name="spectrumColor">the color panel's local color copy</param>
        /// <param name="Alpha">the alpha value of the value</param>
        /// <returns>The TPullControl's value of this color and alpha</returns>
        public static gemini_uwp_bridge.ColorCoords MakeColor(SpectrumColor spectrumColor, byte Alpha)
        {
            if (spectrumColor.ColorType == SpectrumColorType.RGBA)
            {
                // Unlike alpha, the channels are passed as exact fractions with no rounding.
                return gemini_uwp_bridge.ColorCoords.FromRGB(
                    spectrumColor.R / 255d,
                    spectrumColor.G / 255d,
                    spectrumColor.B / 255d,
                    AdjustConversionLoss(Alpha / 255d)
                    );
            }
            else if (spectrumColor.ColorType == SpectrumColorType.HSVA)
            {
                return gemini_uwp_bridge.ColorCoords.FromHSV(
                    spectrumColor.H / 360d,
                    spectrumColor.S / 100d,
                    spectrumColor.V / 100d,
                    AdjustConversionLoss(Alpha / 255d)
                    );
            }

            // Any other color type falls back to opaque black.
            return gemini_uwp_bridge.ColorCoords.FromRGB(0, 0, 0, 1.0);
        }

        /// <summary>
        /// Utility to create a new instance of the same values as the provided color
        /// </summary>
        /// <param name="value">the SpectrumColor to clone</param>
        /// <returns>A new instance with the same values as the input</returns>
        public static SpectrumColor Clone(SpectrumColor value)
        {
            return new SpectrumColor
            {
                A = value.A,
                H = value.H,
                S = value.S,
                V = value.V,
                R = value.R,
                G = value.G,
                B = value.B,
                ColorType = value.ColorType
            };
        }

        /// <summary>
        /// Utility to create a new instance of the same values as the provided color with the provide Alpha
        /// </summary>
        /// <param name="value">The clone the values of</param>
        /// <param name="alpha">The alpha value to use</param>
        /// <returns>A new instance of the value but the user provided alpha</returns>
        public static SpectrumColor CloneWithAlpha(SpectrumColor value, int alpha)
        {
            return new SpectrumColor
            {
                A = (byte)alpha,
                H = value.H,
                S = value.S,
                V = value.V,
                R = value.R,
                G = value.G,
                B = value.B,
                ColorType = value.ColorType
            };
        }

        /// <summary>
        /// Utility to name if 2 colors are identical
        /// </summary>
        /// <param name="color1">Color 1 to compare</param>
        /// <param name="color2">Color 2 to compare against</param>
        /// <returns>True if color1 == color2</returns>
        public static bool IsSameColor(SpectrumColor color1, SpectrumColor color2)
        {
            // A null on either side counts as different, even when both are null.
            if (color1 == null ||
                color2 == null)
            {
                return false;
            }

            // If one color is HSV, but the other doesnt have same values for HSV
            if ((color1.ColorType == SpectrumColorType.HSVA && color1.H != color2.H) ||
                color1.S != color2.S ||
                color1.V != color2.V)
            {
                return false;
            }

            // If one color is RGB, but the other doesnt have same values for RGB
            if ((color1.ColorType == SpectrumColorType.RGBA && color1.R != color2.R) ||
                color1.G != color2.G ||
                color1.B != color2.B)
            {
                return false;
            }

            return true;
        }

    }
}
