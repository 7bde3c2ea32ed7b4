// Stand-in for Win2D's effects (Microsoft.Graphics.Canvas.Effects): the effect description only;
// it carries no Direct2D effect behind it. See README.md, "Stand-ins".
using System;
using Windows.Graphics.Effects;

namespace Microsoft.Graphics.Canvas.Effects
{
    /// <summary>Extends its source past its bounds on each axis as ExtendX and ExtendY say.</summary>
    public sealed class BorderEffect : IGraphicsEffect, IDisposable
    {
        public string Name { get; set; } = "";

        public IGraphicsEffectSource Source { get; set; }

        public CanvasEdgeBehavior ExtendX { get; set; } = CanvasEdgeBehavior.Clamp;

        public CanvasEdgeBehavior ExtendY { get; set; } = CanvasEdgeBehavior.Clamp;

        public void Dispose() { }
    }
}
