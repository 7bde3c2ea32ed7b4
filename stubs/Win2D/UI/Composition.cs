// Stand-in for Win2D's composition interop (Microsoft.Graphics.Canvas.UI.Composition). The
// stand-in's CanvasDevice holds no Direct3D device, so no composition graphics device can be made
// from it. See README.md, "Stand-ins".
using System;
using Microsoft.UI.Composition;

namespace Microsoft.Graphics.Canvas.UI.Composition
{
    public static class CanvasComposition
    {
        public static CompositionGraphicsDevice CreateCompositionGraphicsDevice(Compositor compositor, CanvasDevice canvasDevice)
            => throw new NotSupportedException("The Win2D stand-in has no GPU device to hand to the compositor.");

        public static CanvasDrawingSession CreateDrawingSession(CompositionDrawingSurface drawingSurface)
            => new CanvasDrawingSession();
    }
}
