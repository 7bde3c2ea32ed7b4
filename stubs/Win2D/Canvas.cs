// Stand-in for Win2D (Microsoft.Graphics.Canvas), a GPU renderer that no registry here serves.
// It holds no GPU device: resources are plain objects and drawing calls record nothing, so the
// parts' drawing code runs without painting. See README.md, "Stand-ins".
using System;
using System.Numerics;
using Windows.Foundation;
using Windows.UI;
using Microsoft.Graphics.Canvas.Brushes;
using Microsoft.Graphics.Canvas.Geometry;
using Microsoft.Graphics.Canvas.Text;

namespace Microsoft.Graphics.Canvas
{
    /// <summary>What Win2D resources are made with: a device or a control.</summary>
    public interface ICanvasResourceCreator
    {
    }

    public sealed class CanvasDevice : ICanvasResourceCreator
    {
        private static CanvasDevice _sharedDevice;

        /// <summary>The one device every caller shares; made on first use.</summary>
        public static CanvasDevice GetSharedDevice() => _sharedDevice ??= new CanvasDevice();
    }

    public enum CanvasEdgeBehavior
    {
        Clamp = 0,
        Wrap = 1,
        Mirror = 2,
    }

    /// <summary>A drawing session: every call is accepted and draws nothing.</summary>
    public sealed class CanvasDrawingSession : IDisposable
    {
        internal CanvasDrawingSession() { }

        public Matrix3x2 Transform { get; set; } = Matrix3x2.Identity;

        public void Clear(Color color) { }

        public void FillRectangle(Rect rect, Color color) { }

        public void FillRectangle(float x, float y, float w, float h, ICanvasBrush brush) { }

        public void DrawLine(float x0, float y0, float x1, float y1, Color color) { }

        public void DrawLine(float x0, float y0, float x1, float y1, Color color, float strokeWidth) { }

        public void DrawLine(Vector2 point0, Vector2 point1, Color color, float strokeWidth) { }

        public void FillCircle(float x, float y, float radius, Color color) { }

        public void FillCircle(Vector2 centerPoint, float radius, Color color) { }

        public void DrawCircle(float x, float y, float radius, Color color, float strokeWidth) { }

        public void DrawCircle(Vector2 centerPoint, float radius, Color color, float strokeWidth) { }

        public void FillGeometry(CanvasGeometry geometry, Color color) { }

        public void DrawGradientMesh(CanvasGradientMesh gradientMesh) { }

        public void DrawText(string text, float x, float y, float w, float h, Color color, CanvasTextFormat format) { }

        public void Dispose() { }
    }

    /// <summary>A swap chain of the given size in DIPs at the given DPI; it presents nothing.</summary>
    public sealed class CanvasSwapChain
    {
        public CanvasSwapChain(ICanvasResourceCreator resourceCreator, float width, float height, float dpi) { }

        public CanvasDrawingSession CreateDrawingSession(Color clearColor) => new CanvasDrawingSession();

        public void Present() { }
    }
}
