/*
 * Holds one color either as RGBA bytes or as HSV values plus an alpha byte, with ColorType saying
 * which set is authoritative. H is in degrees, while S and V are percentages from 0 to 100, which
 * is why each conversion through SpectrumColorUtilities divides or multiplies by 100. CalculateHSV
 * and CalculateRGB fill in the other representation in place.
 */
using System.Numerics;

using Windows.UI;

namespace Adobe.SpectrumComponents.Utils.Helpers;

public sealed class SpectrumColor
{
    public SpectrumColorType ColorType { get; set; }

    public byte R { get; set; }

    public byte G { get; set; }

    public byte B { get; set; }

    public double H { get; set; }

    public double S { get; set; }

    public double V { get; set; }

    public byte A { get; set; }

    /// <summary>
    /// Returns #AARRGGBB. For an HSVA color it first overwrites R, G, B and A from the HSV values.
    /// </summary>
    public string ToHex()
    {
        if (ColorType == SpectrumColorType.RGBA)
        {
            return $"#{A:X2}{R:X2}{G:X2}{B:X2}";
        }
        else
        {
            CalculateRGB();
            return $"#{A:X2}{R:X2}{G:X2}{B:X2}";
        }
    }

    public Color ToColor()
    {
        if (ColorType == SpectrumColorType.RGBA)
        {
            return new Color { R = R, G = G, B = B, A = A };
        }
        else
        {
            // Unlike ToHex, this converts without storing the RGB result.
            return SpectrumColorUtilities.FromHsv(H, S / 100.0, V / 100.0, A / 255.0);
        }
    }

    public void CalculateHSV()
    {
        if (ColorType != SpectrumColorType.RGBA)
        {
            return;
        }

        // ToHsv returns S and V as fractions, which are scaled to percentages here. ColorType
        // stays RGBA.
        SpectrumColor s = SpectrumColorUtilities.ToHsv(new Color { A = A, R = R, G = G, B = B });
        H = s.H;
        S = s.S * 100;
        V = s.V * 100;
        A = s.A;
    }

    public void CalculateRGB()
    {
        if (ColorType != SpectrumColorType.HSVA)
        {
            return;
        }

        // Alpha goes out as A/255 and comes back rounded from 255×alpha, so the byte is unchanged.
        Color s = SpectrumColorUtilities.FromHsv(H, S / 100.0, V / 100.0, A / 255.0);
        A = s.A;
        R = s.R;
        G = s.G;
        B = s.B;
    }

    public override string ToString()
    {
        return ToHex();
    }

    public static SpectrumColor FromColor(Color color)
    {
        return new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = color.R, G = color.G, B = color.B, A = color.A };
    }

    public static SpectrumColor FromHex(string text, SpectrumColorType type)
    {
        var color = text.ToColor();
        if (type == SpectrumColorType.RGBA)
        {
            return FromColor(color);
        }
        else
        {
            // In HSVA mode the hex channels are read as packed HSV: R scales to hue 0–360, and G
            // and B scale to S and V percent. For example, #FFFF8040 gives H 360, S about 50.2 and
            // V about 25.1.
            return new SpectrumColor() { H = color.R / 255.0 * 360.0, S = (color.G / 255.0) * 100, V = (color.B / 255.0) * 100, A = color.A, ColorType = SpectrumColorType.HSVA, R = 0, G = 0, B = 0 };
        }
    }
}
