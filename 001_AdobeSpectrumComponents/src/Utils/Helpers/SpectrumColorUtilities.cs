/*
 * Converts between color strings, RGB bytes and HSV values, and interpolates colors along
 * gradients whose stops are keyed by positions from 0 to 1. For interpolation each color is packed
 * into a Vector4 with R or H in W, G or S in X, B or V in Y, and alpha in Z. SpectrumColorToVec4
 * and SpectrumColorFromVec4 must keep that layout in step. The dictionary-based gradient path runs
 * SortedPostionsFromGradientColors, then ColorVectorFromOrderedPositions, then
 * ColorFromNormalizedValue. That last method calls LerpBetweenLineSegments, which maps each
 * channel through MapXFromABtoCD.
 */
using Microsoft.Graphics.Canvas;
using Microsoft.UI;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Reflection;

using Windows.UI;

using Colors = Microsoft.UI.Colors;

namespace Adobe.SpectrumComponents.Utils.Helpers;

internal static class SpectrumColorUtilities
{
    private static bool IsApproximately(this double self, double other)
    {
        return Math.Abs(self - other) <= 0.1;
    }

    /// <summary>
    /// Interpolates through SpectrumMathUtilities.LerpBetweenLineSegments. Each stop is packed by
    /// its own ColorType, and the result takes the type of the lowest-positioned stop.
    /// </summary>
    public static SpectrumColor ColorFromNormalizedValue(double normalizedValue, IEnumerable<KeyValuePair<double, SpectrumColor>> gradientColors)
    {
        // Any enumerable of stops is copied into a dictionary first, so positions must be unique.
        // Sorting by key puts the stops in position order before interpolating.
        SortedDictionary<double, SpectrumColor> sortedGradientColors = new SortedDictionary<double, SpectrumColor>(gradientColors.ToDictionary(p => p.Key, p => p.Value));

        List<double> positions = sortedGradientColors.Keys.ToList();
        List<SpectrumColor> colors = sortedGradientColors.Values.ToList();
        List<Vector4> resolvedColors = new List<Vector4>(colors.Count);
        foreach (var item in colors)
        {
            resolvedColors.Add(SpectrumColorToVec4(item, item.ColorType));
        }

        Vector4 resolved = SpectrumMathUtilities.LerpBetweenLineSegments(normalizedValue, resolvedColors, positions);
        return SpectrumColorFromVec4(resolved, colors.First().ColorType);
    }

    /// <summary>
    /// Does the reverse lookup: it packs the color the same way as the stops and asks
    /// SpectrumMathUtilities.TValueFromPointInLineSegments for its position along the gradient.
    /// </summary>
    public static double ColorToNormalizedValue(SpectrumColor color, IEnumerable<KeyValuePair<double, SpectrumColor>> gradientColors)
    {
        SortedDictionary<double, SpectrumColor> sortedGradientColors = new SortedDictionary<double, SpectrumColor>(gradientColors.ToDictionary(p => p.Key, p => p.Value));
        List<double> positions = sortedGradientColors.Keys.ToList();
        List<SpectrumColor> colors = sortedGradientColors.Values.ToList();
        List<Vector4> resolvedColors = new List<Vector4>(colors.Count);
        foreach (var item in colors)
        {
            resolvedColors.Add(SpectrumColorToVec4(item, item.ColorType));
        }

        return SpectrumMathUtilities.TValueFromPointInLineSegments(SpectrumColorToVec4(color, color.ColorType), resolvedColors, positions);
    }

    /// <summary>
    /// Reads the slots written by SpectrumColorToVec4. Byte casts drop any fraction, so 127.8
    /// becomes 127.
    /// </summary>
    private static SpectrumColor SpectrumColorFromVec4(Vector4 ret, SpectrumColorType type)
    {
        if (type == SpectrumColorType.RGBA)
        {
            return new SpectrumColor() { R = (byte)ret.W, G = (byte)ret.X, B = (byte)ret.Y, A = (byte)ret.Z, ColorType = SpectrumColorType.RGBA };
        }
        else
        {
            return new SpectrumColor() { H = (double)ret.W, S = (double)ret.X, V = (double)ret.Y, A = (byte)ret.Z, ColorType = SpectrumColorType.HSVA };
        }
    }

    private static Vector4 SpectrumColorToVec4(SpectrumColor color, SpectrumColorType type)
    {
        if (type == SpectrumColorType.RGBA)
        {
            return new Vector4 { W = color.R, X = color.G, Y = color.B, Z = color.A };
        }
        else
        {
            return new Vector4 { W = (float)color.H, X = (float)color.S, Y = (float)color.V, Z = color.A };
        }
    }

    /// <summary>
    /// Accepts #AARRGGBB, #RRGGBB, #ARGB, #RGB, sc# float lists, and names of Microsoft.UI.Colors
    /// properties. Any other input, including null or empty, gives white. Invalid hex digits make
    /// Convert throw, and invalid numbers make double.Parse throw.
    /// </summary>
    internal static Color ToColor(this string colorString)
    {
        // If the string isn't specified, simply return white.
        if (string.IsNullOrEmpty(colorString))
        {
            return Colors.White;
        }

        // Initial attempt at parsing assuming a valid hex or SpectrumColor string.
        PropertyInfo? property;

        // Parse hexadecimal color strings
        if (colorString[0] == '#')
        {
            // Remove the # at the front
            bool hasAlpha = colorString.Length == 9;
            int startIndex = 1;
            int expectedLength = hasAlpha ? 9 : 7;

            // 4-byte hex (with alpha) or 3-byte hex
            if (expectedLength == colorString.Length)
            {
                // For example, #80FF0000 parses to 0x80FF0000, giving A 0x80, R 0xFF, G 0 and B 0.
                UInt32 color = Convert.ToUInt32(colorString.Substring(startIndex), 16);
                byte a, r, g, b;
                if (hasAlpha)
                {
                    a = (byte)(color >> 24);
                    r = (byte)((color >> 16) & 0x000000FF);
                    g = (byte)((color >> 8) & 0x000000FF);
                    b = (byte)(color & 0x000000FF);
                }
                else
                {
                    a = (byte)255;
                    r = (byte)((color >> 16) & 0x000000FF);
                    g = (byte)((color >> 8) & 0x000000FF);
                    b = (byte)(color & 0x000000FF);
                }

                return Color.FromArgb(a, r, g, b);
            }

            // 2-byte or 1-byte hex
            startIndex = 1;
            // The short forms carry one hex digit per channel.
            hasAlpha = colorString.Length == 5;
            expectedLength = hasAlpha ? 5 : 4;
            if (expectedLength == colorString.Length)
            {
                var color = Convert.ToUInt16(colorString.Substring(startIndex), 16);
                byte a, r, g, b;
                a = hasAlpha ? (byte)((color >> 12) & 0x0F) : (byte)255;
                r = (byte)((color >> 8) & 0x0F);
                g = (byte)((color >> 4) & 0x0F);
                b = (byte)(color & 0x0F);
                // Each digit is copied into both nibbles, so #F80 becomes R FF, G 88, B 00, with
                // alpha FF.
                a = (byte)((a << 4) | a);
                r = (byte)((r << 4) | r);
                g = (byte)((g << 4) | g);
                b = (byte)((b << 4) | b);

                return Color.FromArgb(a, r, g, b);
            }

            // Any other length after # is treated as unparseable.
            return Colors.White;
        }
        else if (colorString.Length > 3 && colorString[0] == 's' && colorString[1] == 'c' && colorString[2] == '#')
        {
            // Values are fractions from 0 to 1, scaled by 255 and truncated, and the first field
            // has the sc# prefix stripped. For example, sc#1,0.5,0,0 gives A 255, R 127, G 0 and B
            // 0.
            string[] split = colorString.Split(',');
            if (split.Length == 4)
            {
                double a = double.Parse(split[0].Substring(3), CultureInfo.InvariantCulture);
                double r = double.Parse(split[1], CultureInfo.InvariantCulture);
                double g = double.Parse(split[2], CultureInfo.InvariantCulture);
                double b = double.Parse(split[3], CultureInfo.InvariantCulture);

                return Color.FromArgb((byte)(a * 255), (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            }
            else if (split.Length == 3)
            {
                double r = double.Parse(split[0].Substring(3), CultureInfo.InvariantCulture);
                double g = double.Parse(split[1], CultureInfo.InvariantCulture);
                double b = double.Parse(split[2], CultureInfo.InvariantCulture);

                return Color.FromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            }
            else
            {
                return Colors.White;
            }
        }

        // Fallback and test for our colors by name
        property = typeof(Colors).GetTypeInfo().GetDeclaredProperty(colorString);
        // The lookup needs the exact property name, such as "Red". The property is static, so its
        // getter is called with a null target.
        if (property != null)
        {
            return (Color)property.GetValue(null);
        }

        return Colors.White;
    }

    /// <summary>
    /// Takes hue in degrees from 0 to 360 and throws outside that range; saturation, value and
    /// alpha are fractions from 0 to 1. hPrime picks the sextant. For example, hue 120 with s 1 and
    /// v 1 gives c 1, hPrime 2 and x 0, so the third branch yields green (0, 255, 0). Hue 360 falls
    /// into the last branch with x 0 and gives red, like hue 0.
    /// </summary>
    public static Color FromHsv(double hue, double saturation, double val, double alpha)
    {
        byte r, g, b;

        if (hue < 0 || hue > 360)
        {
            throw new ArgumentOutOfRangeException("hue");
        }

        var c = val * saturation;
        var hPrime = hue / 60.0;
        var x = c * (1 - Math.Abs(hPrime % 2 - 1));
        var m = val - c;
        double rPrime, gPrime, bPrime;

        // Determine the relative contributions from each color
        if (hPrime < 1)
        {
            rPrime = c;
            gPrime = x;
            bPrime = 0;
        }
        else if (hPrime < 2)
        {
            rPrime = x;
            gPrime = c;
            bPrime = 0;
        }
        else if (hPrime < 3)
        {
            rPrime = 0;
            gPrime = c;
            bPrime = x;
        }
        else if (hPrime < 4)
        {
            rPrime = 0;
            gPrime = x;
            bPrime = c;
        }
        else if (hPrime < 5)
        {
            rPrime = x;
            gPrime = 0;
            bPrime = c;
        }
        else
        {
            rPrime = c;
            gPrime = 0;
            bPrime = x;
        }

        // m raises every channel so that the largest one equals val. Each result is rounded to the
        // nearest byte.
        r = (byte)Math.Round(255 * (rPrime + m));
        g = (byte)Math.Round(255 * (gPrime + m));
        b = (byte)Math.Round(255 * (bPrime + m));

        return Color.FromArgb((byte)Math.Round(255 * alpha), r, g, b);
    }

    /// <summary>
    /// Returns H in degrees but S and V as fractions from 0 to 1. A gray input (delta 0) gets H 0
    /// and S 0. For example, (255, 128, 0) gives delta 1 and segment about 0.502, so H is about
    /// 30.1, S is 1 and V is 1.
    /// </summary>
    public static SpectrumColor ToHsv(this Color color)
    {
        var r = 1 / 255.0 * color.R;
        var g = 1 / 255.0 * color.G;
        var b = 1 / 255.0 * color.B;
        var max = Math.Max(Math.Max(r, g), b);
        var min = Math.Min(Math.Min(r, g), b);
        var delta = max - min;
        double hue;
        var saturation = delta == 0 ? 0 : (delta / max);
        var value = max;

        if (delta == 0)
        {
            hue = 0;
        }
        else if (max == r)
        {
            // Adding 6 before the modulo keeps the hue positive when blue exceeds green. For
            // example, segment -0.5 becomes 5.5, which is 330°.
            var segment = (g - b) / delta;
            hue = (segment + 6) % 6;
        }
        else if (max == g)
        {
            var segment = (b - r) / delta;
            hue = 2 + segment;
        }
        else
        {
            var segment = (r - g) / delta;
            hue = 4 + segment;
        }

        return new SpectrumColor() { H = hue * 60, S = saturation, V = value, A = color.A };
    }

    /// <summary>
    /// Uses the same uppercase #AARRGGBB layout as SpectrumColor.ToHex.
    /// </summary>
    internal static string ToHex(this Color color)
    {
        return $"#{color.A:X2}{color.R:X2}{color.G:X2}{color.B:X2}";
    }

    public static IList<double> SortedPostionsFromGradientColors(IDictionary<double, System.Numerics.Vector4> gradientColors)
    {
        // Gradients must define stops at both 0 and 1; otherwise, or when any key lies outside 0
        // to 1, the result is empty. The positions are returned sorted.
        if (!gradientColors.ContainsKey(0) || !gradientColors.ContainsKey(1))
        {
            return Array.Empty<double>();
        }

        IList<double> positions = new List<double>();
        foreach (double position in gradientColors.Keys)
        {
            if (position < 0 || position > 1)
            {
                return Array.Empty<double>();
            }

            positions.Add(position);
        }

        return positions.OrderBy(p => p).ToList();
    }

    /// <summary>
    /// Returns the stop colors in the order of positions, so index i matches positions[i]. A
    /// position missing from the dictionary makes the indexer throw KeyNotFoundException. The
    /// result is empty when positions is null or the 0 or 1 stop is absent.
    /// </summary>
    public static IList<Vector4> ColorVectorFromOrderedPositions(IList<double> positions, IDictionary<double, System.Numerics.Vector4> gradientColors)
    {
        if (positions == null || !gradientColors.ContainsKey(0) || !gradientColors.ContainsKey(1))
        {
            return Array.Empty<Vector4>();
        }

        IList<Vector4> colorVector = new List<Vector4>();
        foreach (double position in positions)
        {
            Vector4 color = gradientColors[position];
            colorVector.Add(color);
        }

        return colorVector;
    }

    /// <summary>
    /// Returns (-1, -1, -1, -1) when normalizedValue is outside 0 to 1, the 0 or 1 stop is missing,
    /// or a list is null. Otherwise it interpolates with this class's LerpBetweenLineSegments. The
    /// dictionary is only checked here, and the colors come from colorVector.
    /// </summary>
    public static Vector4 ColorFromNormalizedValue(double normalizedValue, IDictionary<double, System.Numerics.Vector4> gradientColors, IList<double> positionsVector, IList<Vector4> colorVector, bool isColorHSBA)
    {
        if (normalizedValue < 0 || normalizedValue > 1 || !gradientColors.ContainsKey(0) || !gradientColors.ContainsKey(1) || positionsVector == null || colorVector == null)
        {
            return new Vector4(-1, -1, -1, -1);
        }

        return LerpBetweenLineSegments(normalizedValue, colorVector, positionsVector);
    }

    /// <summary>
    /// Interpolates each Vector4 channel linearly between the two neighboring offsets that enclose
    /// t.
    /// </summary>
    public static Vector4 LerpBetweenLineSegments(double t, IList<Vector4> linePoints, IList<double> tOffsets)
    {
        var pCount = linePoints.Count;
        var oCount = tOffsets.Count;
        // When any offsets are given, their count must match the number of points. With no
        // offsets, the loop below never runs and the whole range 0 to 1 is interpolated between
        // the first and last points.
        if (pCount == 0 || oCount > 0 && oCount != pCount)
        {
            return new Vector4(0, 0, 0, 0);
        }

        // A t at or beyond either end returns the end point, whatever the offsets are.
        if (pCount == 1 || t <= 0)
        {
            return linePoints[0];
        }

        if (t >= 1)
        {
            return linePoints[pCount - 1];
        }

        int lhsIndex = 0;
        int rhsIndex = pCount - 1;
        double lhsT = 0;
        double rhsT = 1;
        // Segments are scanned in order with both ends inclusive, so a t equal to a shared offset
        // takes the earlier segment. For example, with offsets 0, 0.5, 1 and t 0.75, i 0 misses
        // and i 1 matches, so t lands halfway between points 1 and 2. If no pair matches before
        // the last index, the last segment is used.
        for (int i = 0; i < oCount; ++i)
        {
            if (i == oCount - 1)
            {
                lhsIndex = i - 1;
                rhsIndex = i;
                lhsT = tOffsets[i - 1];
                rhsT = tOffsets[i];
                break;
            }

            double aT = tOffsets[i];
            double bT = tOffsets[i + 1];
            if (t >= aT && t <= bT)
            {
                lhsIndex = i;
                rhsIndex = i + 1;
                lhsT = aT;
                rhsT = bT;
                break;
            }
        }

        lhsIndex = Math.Max(lhsIndex, 0);
        rhsIndex = Math.Min(rhsIndex, pCount - 1);
        var lhsPoint = linePoints[lhsIndex];
        var rhsPoint = linePoints[rhsIndex];
        // Each channel is mapped on its own. The constructor takes X, Y, Z and W in that order, so
        // each channel keeps the slot it had in the inputs.
        var wValue = MapXFromABtoCD(t, lhsT, rhsT, lhsPoint.W, rhsPoint.W);
        var xValue = MapXFromABtoCD(t, lhsT, rhsT, lhsPoint.X, rhsPoint.X);
        var yValue = MapXFromABtoCD(t, lhsT, rhsT, lhsPoint.Y, rhsPoint.Y);
        var zValue = MapXFromABtoCD(t, lhsT, rhsT, lhsPoint.Z, rhsPoint.Z);
        return new Vector4((float)xValue, (float)yValue, (float)zValue, (float)wValue);
    }

    /// <summary>
    /// Clamps x into a–b, then maps it linearly onto c–d. A zero-width range returns c. For
    /// example, x 0.75, a 0.5, b 1, c 0 and d 200 gives 100.
    /// </summary>
    public static double MapXFromABtoCD(double x, double a, double b, double c, double d)
    {
        if (b - a == 0)
        {
            return c;
        }

        x = Math.Min(Math.Max(x, a), b);
        return c + ((x - a) * ((d - c) / (b - a)));
    }

    /// <summary>
    /// Takes hue h in turns, where 1 is 360°, and s and v from 0 to 1, and returns the bytes R, G
    /// and B. i picks the sextant and f is the position inside it. For example, h 0.5 with s 1 and
    /// v 1 gives i 3, f 0, p 0 and q 1, so the result is (0, 255, 255).
    /// </summary>
    public static byte[] HSBToRGB(float h, float s, float v)
    {
        float r = 0;
        float g = 0;
        float b = 0;
        var rgb = new byte[3];
        // Adding 1000 first keeps the modulo non-negative for hues down to -1000. For example,
        // -0.25 wraps to 0.75.
        h = ((h + 1000) % 1); // Keep h in [0..1] (aka [0..360])

        var i = (int)(h * 6);
        var f = h * 6 - i;
        var p = v * (1 - s);
        var q = v * (1 - (s * f));
        var t = v * (1 - (s * (1 - f)));

        switch (i)
        {
            case 0:
                r = v;
                g = t;
                b = p;
                break;
            case 1:
                r = q;
                g = v;
                b = p;
                break;
            case 2:
                r = p;
                g = v;
                b = t;
                break;
            case 3:
                r = p;
                g = q;
                b = v;
                break;
            case 4:
                r = t;
                g = p;
                b = v;
                break;
            case 5:
                r = v;
                g = p;
                b = q;
                break;
        }

        // Channels are clamped to 0–1 before scaling. The byte cast then truncates, so 0.999
        // becomes 254.
        r = r < 0 ? 0 : r > 1 ? 1 : r;
        g = g < 0 ? 0 : g > 1 ? 1 : g;
        b = b < 0 ? 0 : b > 1 ? 1 : b;
        rgb[0] = (byte)(r * 255);
        rgb[1] = (byte)(g * 255);
        rgb[2] = (byte)(b * 255);
        return rgb;
    }
}
