using System;
using System.Collections.Generic;
using System.Linq;
using Windows.UI;

using System.Numerics;

using gemini_uwp_bridge;

namespace gemini_ui
{
    /// <summary>
    /// utilities for working with colors, This class ensures there is only a single place where logic is implemented
    /// </summary>
    public static class ColorUtils
    {
        /// <summary>
        /// Linearly maps x from the range [a,b] onto [c,d]. For example, x=0.25 with a=0, b=0.5,
        /// c=10, d=20 gives 15.
        /// </summary>
        public static double MapXFromABtoCD(double x, double a, double b, double c, double d)
        {
            // A zero-width source range would divide by zero, so the start of the target range is
            // returned instead.
            if ((b - a) == 0)
            {
                return c;
            }

            // Because of the clamp, values outside [a,b] map to c or d and never past them. The
            // clamp assumes a <= b.
            x = Math.Min(Math.Max(x, a), b);    // clamp the value to be within [a,b]
            return ((c) + (x - a) * ((d - c) / (b - a)));
        }

        /// <summary>
        /// Interpolates componentwise between neighbouring points, using tOffsets as the t position
        /// of each point. With no offsets, the first and last points are interpolated across [0,1].
        /// </summary>
        public static Vector4 LerpBetweenLineSegments(double t, IList<Vector4> linePoints, IList<double> tOffsets)
        {
            int numLinePoints = linePoints.Count;
            int numOffsets = tOffsets.Count;

            // invalid number of offsets
            if (numLinePoints == 0 || (numOffsets > 0 && numOffsets != numLinePoints))
            {
                return new Vector4(0, 0, 0, 0);
            }

            // only a single line point
            if (numLinePoints == 1 || t <= 0)
            {
                // A t at or below zero, or a single point, returns the first point unchanged.
                return linePoints[0];
            }

            // past the end of the line given
            if (t >= 1)
            {
                return linePoints[numLinePoints - 1];
            }

            // see which line segment we are in based on the offsets
            int indexA = 0;
            // With no offsets, indexA stays 0, indexB is the last point and t0..t1 stay 0..1, so the
            // first and last points are interpolated.
            int indexB = numLinePoints - 1;
            double t0 = 0;
            double t1 = 1;
            for (int i = 0; i < numOffsets; i++)
            {
                // the offset is at the end of the vector, just use the last two indexes
                if (i == (numOffsets - 1))
                {
                    // For the last offset, the final segment is used. When there is only one
                    // offset, indexA becomes -1 and is raised to 0 below.
                    indexA = i - 1;
                    indexB = i;

                    t0 = tOffsets[i - 1];
                    t1 = tOffsets[i];

                    break;
                }

                // otherwise check the next line segment
                double currentT = tOffsets[i];
                double nextT = tOffsets[i + 1];

                // found our spot
                if (t >= currentT && t <= nextT)
                {
                    indexA = i;
                    indexB = i + 1;

                    t0 = currentT;
                    t1 = nextT;

                    break;
                }
            }

            // make sure both indexes are within our color vector bounds
            indexA = Math.Max(indexA, 0);
            indexB = Math.Min(indexB, numLinePoints - 1);

            Vector4 colorA = linePoints[indexA];
            Vector4 colorB = linePoints[indexB];

            // map all our values from the first line segment to the second
            double newA = ColorUtils.MapXFromABtoCD(t, t0, t1, colorA.W, colorB.W);
            double newX = ColorUtils.MapXFromABtoCD(t, t0, t1, colorA.X, colorB.X);
            double newY = ColorUtils.MapXFromABtoCD(t, t0, t1, colorA.Y, colorB.Y);
            double newZ = ColorUtils.MapXFromABtoCD(t, t0, t1, colorA.Z, colorB.Z);

            return new Vector4((float)(newX), (float)(newY), (float)(newZ), (float)(newA));
        }

        /// <summary>
        /// This essentailly flattens out the colorGradient map values for use in a normalized lookup
        /// once flattened, the array can be searched by reducing the number of iterations
        /// </summary>
        /// <param name="positions">the ordered positions of the color gradient values supported</param>
        /// <returns></returns>
        public static IList<Vector4> ColorVectorFromOrderedPositions(IList<double> positions, IDictionary<double, Vector4> gradientColors)
        {
            // A gradient needs stops at both 0 and 1. Without them an empty list is returned
            // rather than a partial one.
            if (positions == null || !gradientColors.ContainsKey(0) || !gradientColors.ContainsKey(1))
            {
                return Array.Empty<Vector4>();
            }

            IList<Vector4> colors = new List<Vector4>();

            foreach (double position in positions)
            {
                // Every position must be a key in gradientColors, or the indexer throws
                // KeyNotFoundException.
                Vector4 color = gradientColors[position];
                colors.Add(color);
            }

            return colors;
        }

        // collects the positions found in the gradient colors
        public static IList<double> SortedPostionsFromGradientColors(IDictionary<double, Vector4> gradientColors)
        {
            // Returns an empty list unless stops exist at both 0 and 1.
            if (!gradientColors.ContainsKey(0) || !gradientColors.ContainsKey(1))
            {
                return Array.Empty<double>();
            }

            IList<double> positions = new List<double>();

            // add in all the keys, all of them must be within [0,1]
            foreach (double key in gradientColors.Keys)
            {
                // Any key outside [0,1] rejects the whole gradient, not just that key.
                if (key < 0 || key > 1)
                {
                    return Array.Empty<double>();
                }

                // Keys are added in the dictionary's enumeration order and sorted before returning.
                // Segment lookup in LerpBetweenLineSegments expects ascending order.
                positions.Add(key);
            }

            return positions.OrderBy(p => p).ToList();
        }

        /// <summary>
        /// given a value between the range of 0-1, return a wait between the lsit of gradientColors
        /// </summary>
        /// <param name="normalizedValue"></param>
        /// <param name="gradientColors"></param>
        /// <returns></returns>
        public static Vector4 ColorFromNormalizedValue(
            double normalizedValue, 
            IDictionary<double, Vector4> gradientColors, 
            IList<double> positionsVector,
            IList<Vector4> colorVector,
            bool isColorHSBA)
        {
            // not a valid step value, return an invalid value
            if (normalizedValue < 0 || normalizedValue > 1 || !gradientColors.ContainsKey(0) || !gradientColors.ContainsKey(1)
                || positionsVector == null || colorVector == null)
            {
                // Negative components flag a rejected input, since a real color never has them.
                return new Vector4(-1, -1, -1, -1);
            }

            // positionsVector is passed as the offsets, so its order and count must match
            // colorVector.
            return ColorUtils.LerpBetweenLineSegments(normalizedValue, colorVector, positionsVector);
        }

        /// <summary>
        /// Converts from RGB to HSV color space where: 
        /// <para>R -> H -> [0,1] </para>
        /// <para>G -> S -> [0,1] </para>
        /// <para>B -> V -> [0,1] </para>
        /// </summary>
        /// <param name="red">Red channel value in range [0, 255]</param>
        /// <param name="green">Green channel value in range [0, 255]</param>
        /// <param name="blue">Blue channel value in range [0, 255]</param>
        /// <returns>An array of normalized floats where the indices correspond to H (hue angle in range [0,1]), S (saturation in range [0,1]), and B (brightness in range [0,1]).</returns>
        public static float[] RGBToNormalizedHSB(byte red, byte green, byte blue)
        {
            float rNorm = (float)(red) / 255f;
            float gNorm = (float)(green) / 255f;
            float bNorm = (float)(blue) / 255f;

            float min = (rNorm < gNorm && rNorm < bNorm) ? rNorm : ((gNorm < bNorm) ? gNorm : bNorm);
            float max = (rNorm > gNorm && rNorm > bNorm) ? rNorm : ((gNorm > bNorm) ? gNorm : bNorm);

            float normalizedHue;
            float delta;
            // Black (max 0) has zero saturation, which avoids a divide by zero.
            float normalizedSaturation = (max == 0) ? 0 : ((max - min) / max);
            float normalizedValue = 0;

            // A grey (max == min) would divide by zero. The tiny delta keeps the hue finite, and
            // for greys it works out to 0.
            delta = max == min ? 0.00001f : max - min;
            if (max == rNorm)
            {
                // The hue here is in sixths of the circle and can be negative. For example, pure
                // magenta gives -1, which getNormalizedHSB wraps to 5/6.
                normalizedHue = (gNorm - bNorm) / delta;
            }
            else if (max == gNorm)
            {
                normalizedHue = 2 + (bNorm - rNorm) / delta;
            }
            else if (max == bNorm)
            {
                normalizedHue = 4 + (rNorm - gNorm) / delta;
            }
            else
            {
                normalizedHue = 0;
            }

            if (max != 0)
            {
                normalizedValue = max;
                return ColorUtils.getNormalizedHSB(normalizedHue / 6.0f, normalizedSaturation, normalizedValue);
            }

            // For black, -1 hue and saturation are passed through. The hue wraps to 0 and the
            // saturation clamps to 0.
            return ColorUtils.getNormalizedHSB(-1.0f, -1.0f, max);
        }

        /// <summary>
        /// Converts from RGB to HSV color space where: 
        /// <para>R -> H -> [0,360] </para>
        /// <para>G -> S -> [0,100] </para>
        /// <para>B -> V -> [0,100] </para>
        /// </summary>
        /// <param name="red">Red channel value in range [0, 255]</param>
        /// <param name="green">Green channel value in range [0, 255]</param>
        /// <param name="blue">Blue channel value in range [0, 255]</param>
        /// <returns>An array of ints where the indices correspond to H (hue angle in range [0,360]), S (saturation in range [0,100]), and B (brightness in [0, 100]).</returns>
        public static int[] RGBToHSB(byte red, byte green, byte blue)
        {
            // Rounding happens only after scaling. For example, pure red (255,0,0) gives H=0,
            // S=100, B=100.
            float[] hsv = ColorUtils.RGBToNormalizedHSB(red, green, blue);

            return new int[]
            {
                (int)(Math.Round(hsv[0] * 360.0)),
                (int)(Math.Round(hsv[1] * 100.0)),
                (int)(Math.Round(hsv[2] * 100.0)),
            };
        }

        private static float[] getNormalizedHSB(float rawH, float rawS, float rawB)
        {
            return new float[]
            {
                (rawH + 1000f) % 1f,
                rawS < 0f ? 0f : (rawS > 1f ? 1f : rawS), 
                rawB < 0f ? 0f : (rawB > 1f ? 1f : rawB),
            };
        }

        /// <summary>
        /// Converts from HSV (normalized values) to RGB color space where: 
        /// <para>H -> [0, 1] </para>
        /// <para>S -> [0, 1] </para>
        /// <para>B -> [0, 1] </para>
        /// </summary>
        /// <param name="h">H (hue angle) in range [0, 1]</param>
        /// <param name="s">Channel S (saturation) in range [0, 1]</param>
        /// <param name="v">B (brightness) in range [0, 1]</param>
        /// <returns>An array of bytes where the indices correspond to R (range [0, 255]), G (range [0, 255]), and B (range [0, 255]).</returns>
        public static byte[] HSBToRGB(float h, float s, float v)
        {
            float r = 0.0f;
            float g = 0.0f;
            float b = 0.0f;
            byte[] rgb = new byte[3];

            // Same wrap as getNormalizedHSB, so h=1.0 becomes 0 and selects the red sector.
            h = (h + 1000) % 1f;
            // The sector is 0..5. For example, h=0.5 gives i=3 and f=0.
            int i = (int)(h * 6);
            float f = (h * 6f) - i;
            float p = v * (1 - s);
            float q = v * (1 - (s * f));
            float t = v * (1 - (s * (1 - f)));

            switch (i)
            {
                case 0:
                    {
                        r = v;
                        g = t;
                        b = p;
                    }
                    break;

                case 1:
                    {
                        r = q;
                        g = v;
                        b = p;
                    }
                    break;

                case 2:
                    {
                        r = p;
                        g = v;
                        b = t;
                    }
                    break;

                case 3:
                    {
                        r = p;
                        g = q;
                        b = v;
                    }
                    break;

                case 4:
                    {
                        r = t;
                        g = p;
                        b = v;
                    }
                    break;

                case 5:
                    {
                        r = v;
                        g = p;
                        b = q;
                    }
                    break;
            }

            r = r < 0 ? 0 : (r > 1 ? 1 : r);
            g = g < 0 ? 0 : (g > 1 ? 1 : g);
            b = b < 0 ? 0 : (b > 1 ? 1 : b);

            // Truncates rather than rounds, so 0.999 * 255 gives 254.
            rgb[0] = (byte)(r * 255.0f);
            rgb[1] = (byte)(g * 255.0f);
            rgb[2] = (byte)(b * 255.0f);
            return rgb;
        }

        /// <summary>
        /// Determines if we should use a drop shadow and white ring for clickable tiles. 
        /// </summary>
        /// <param name="color">The color to compute background contrast for.</param>
        /// <returns>Determination of whether we should use a drop shadow and white ring</returns> 
        public static bool IsLightColor(Color color)
        {
            bool isLightColor = false;
            double redOpaque = color.R / 255.0;
            double greenOpaque = color.G / 255.0;
            double blueOpaque = color.B / 255.0;
            double opacity = (color.A / 255.0);

            // Average the R, G, and B values by their percievability averages.
            double percentLight = (0.299 * redOpaque) + (0.587 * greenOpaque) + (0.114 * blueOpaque);

            isLightColor = percentLight > 0.92;

            if (!isLightColor && opacity < 0.15)
            {
                // Nearly transparent colors count as light, whatever their RGB values.
                isLightColor = true;
            }

            return isLightColor;
        }

        public static gemini_uwp_bridge.IColorData ColorDataFromColorCoords(ColorCoords colorCoords)
        {
            gemini_uwp_bridge.IColorData colorData;
            // Any color space other than kRGB is treated as HSV.
            if (colorCoords.ColorSpace == gemini_uwp_bridge.ColorSpaceType.rgb)
            {
                colorData = gemini_uwp_bridge.ColorValueBridge.FromRGB(colorCoords.ColorComponent(0), colorCoords.ColorComponent(1), colorCoords.ColorComponent(2), colorCoords.Alpha);
            }
            else
            {
                colorData = gemini_uwp_bridge.ColorValueBridge.FromHSV(colorCoords.ColorComponent(0), colorCoords.ColorComponent(1), colorCoords.ColorComponent(2), colorCoords.Alpha);
            }

            return colorData;
        }
    }
}
