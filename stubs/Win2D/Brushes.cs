// Stand-in for Win2D's brushes (Microsoft.Graphics.Canvas.Brushes): plain values that paint nothing.
// See README.md, "Stand-ins".
using System;
using System.Numerics;
using Windows.UI;

namespace Microsoft.Graphics.Canvas.Brushes
{
    public interface ICanvasBrush : IDisposable
    {
    }

    public struct CanvasGradientStop
    {
        public float Position;
        public Color Color;
    }

    public sealed class CanvasLinearGradientBrush : ICanvasBrush
    {
        public CanvasLinearGradientBrush(ICanvasResourceCreator resourceCreator, CanvasGradientStop[] gradientStops)
        {
            Stops = gradientStops;
        }

        public CanvasGradientStop[] Stops { get; }

        public Vector2 StartPoint { get; set; }

        public Vector2 EndPoint { get; set; }

        public void Dispose() { }
    }
}
