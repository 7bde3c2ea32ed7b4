/*
 * Builds Win2D gradient stop arrays: a flat colour, a hue sweep, and fades to white and black.
 * Each call returns a new array, so callers may change it.
 */
using Microsoft.Graphics.Canvas.Brushes;
using Microsoft.UI;
using Windows.UI;
using Colors = Microsoft.UI.Colors;

namespace Adobe.SpectrumComponents.Utils.Helpers;

public static class SpectrumLinearGradient
{
    /// <summary>
    /// Two identical stops at 0 and 1 make the gradient draw one flat colour.
    /// </summary>
    public static CanvasGradientStop[] GetSolidColorGradientStops(Color color)
    {
        return new CanvasGradientStop[] {
            new() { Position = 0, Color = color },
            new() { Position = 1, Color = color }
        };
    }

    /// <summary>
    /// Stops one sixth apart run red, yellow, lime, cyan, blue, magenta and back to red, so both
    /// ends match and the sweep wraps without a seam.
    /// </summary>
    public static CanvasGradientStop[] GetHueCanvasGradientStops()
    {
        return new CanvasGradientStop[] {
            new() { Position = 0.0f, Color = Colors.Red },
            new() { Position = 0.16666667f, Color = Colors.Yellow },
            new() { Position = 0.33333334f, Color = Colors.Lime },
            new() { Position = 0.5f, Color = Colors.Cyan },
            new() { Position = 0.6666667f, Color = Colors.Blue },
            new() { Position = 0.8333333f, Color = Colors.Magenta},
            new() { Position = 1.0f, Color = Colors.Red },
        };
    }

    /// <summary>
    /// Opaque white at 0 fades to transparent at 1.
    /// </summary>
    public static CanvasGradientStop[] GetSaturationCanvasGradientStops()
    {
        return new CanvasGradientStop[] {
            new() { Position = 0.0f, Color = Colors.White },
            new() { Position = 1.0f, Color = Colors.Transparent }
        };
    }

    /// <summary>
    /// Transparent at 0 fades to opaque black at 1.
    /// </summary>
    public static CanvasGradientStop[] GetBrightnessCanvasGradientStops()
    {
        return new CanvasGradientStop[] {
            new() { Position = 0.0f, Color = Colors.Transparent },
            new() { Position = 1.0f, Color = Colors.Black }
        };
    }
}
