// Stand-in for Win2D's geometry (Microsoft.Graphics.Canvas.Geometry): plain values that draw nothing.
// See README.md, "Stand-ins".
using System;
using System.Numerics;

namespace Microsoft.Graphics.Canvas.Geometry
{
    public sealed class CanvasGeometry
    {
        private CanvasGeometry() { }

        public static CanvasGeometry CreateRoundedRectangle(ICanvasResourceCreator resourceCreator, float x, float y, float w, float h, float radiusX, float radiusY)
            => new CanvasGeometry();
    }

    public enum CanvasGradientMeshPatchEdge
    {
        Aliased = 0,
        Antialiased = 1,
        AliasedAndInflated = 2,
    }

    /// <summary>One patch of a gradient mesh: 12 points clockwise from the top-left corner and
    /// the colours of its four corners.</summary>
    public struct CanvasGradientMeshPatch
    {
        public Vector2[] Points;
        public Vector4[] Colors;
        public CanvasGradientMeshPatchEdge[] Edges;
    }

    public sealed class CanvasGradientMesh : IDisposable
    {
        public CanvasGradientMesh(ICanvasResourceCreator resourceCreator, CanvasGradientMeshPatch[] patchElements)
        {
            Patches = patchElements;
        }

        public CanvasGradientMeshPatch[] Patches { get; }

        public static CanvasGradientMeshPatch CreateCoonsPatch(Vector2[] points, Vector4[] colors, CanvasGradientMeshPatchEdge[] edges)
            => new CanvasGradientMeshPatch { Points = points, Colors = colors, Edges = edges };

        public void Dispose() { }
    }
}
