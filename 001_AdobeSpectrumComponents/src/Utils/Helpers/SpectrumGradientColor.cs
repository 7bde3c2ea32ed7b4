/*
 * A mutable pair of a SpectrumColor and a numeric offset.
 */
using System.Numerics;

namespace Adobe.SpectrumComponents.Utils.Helpers;

public sealed class SpectrumGradientColor
{
    public SpectrumColor Color { get; set; }
    public double Offset { get; set; }
}
