// Stand-in for Win2D's brushes (Microsoft.Graphics.Canvas.Brushes): plain values that paint nothing.
// See README.md, "Stand-ins".
using System.Numerics;
using Windows.UI;

namespace Microsoft.Graphics.Canvas.Brushes
{
    public interface ICanvasBrush
    {
    }

    public struct CanvasGradientStop
    {
        public float Position;
        public Color Color;
    }

    public sealed class CanvasLinearGradientBrush : ICanvasBrush
    {
        public CanvasLinearGradientBrush(ICanvasResourceCreator resourceCreator, CanvasGradientStop[] gradientStops) { }

        public Vector2 StartPoint { get; set; }

        public Vector2 EndPoint { get; set; }
    }
}
