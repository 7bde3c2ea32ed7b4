/*
 * Draws a four-colour gradient across a canvas by building a Win2D Coons patch mesh whose corners
 * take the TopLeft, TopRight, BottomRight and BottomLeft colours. CalculatePoints lays the patch's
 * 12 edge points along the canvas border from its current size, and CreateMesh turns those points
 * and the four colours into a cached mesh. Every colour change, point recalculation or channel
 * setter clears that cache and invalidates the canvas, so the next Draw event rebuilds the mesh.
 * Drawing only happens while the Draw handler is attached, between Loaded and Unloaded.
 */
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.Brushes;
using Microsoft.Graphics.Canvas.Geometry;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.UI;
using System;
using System.Drawing;
using System.Numerics;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed partial class SpectrumMeshGradient : UserControl, IDisposable
    {
        /// <summary>
        /// Each corner colour defaults to Transparent, and any change runs OnColorsChanged to drop
        /// the cached mesh.
        /// </summary>
        internal static readonly DependencyProperty TopLeftProperty = DependencyProperty.Register("TopLeft",
            typeof(Windows.UI.Color),
            typeof(SpectrumMeshGradient),
            new PropertyMetadata(Microsoft.UI.Colors.Transparent, OnColorsChanged));

        internal static readonly DependencyProperty TopRightProperty = DependencyProperty.Register("TopRight",
            typeof(Windows.UI.Color),
            typeof(SpectrumMeshGradient),
            new PropertyMetadata(Microsoft.UI.Colors.Transparent, OnColorsChanged));

        internal static readonly DependencyProperty BottomLeftProperty = DependencyProperty.Register("BottomLeft",
            typeof(Windows.UI.Color),
            typeof(SpectrumMeshGradient),
            new PropertyMetadata(Microsoft.UI.Colors.Transparent, OnColorsChanged));

        internal static readonly DependencyProperty BottomRightProperty = DependencyProperty.Register("BottomRight",
            typeof(Windows.UI.Color),
            typeof(SpectrumMeshGradient),
            new PropertyMetadata(Microsoft.UI.Colors.Transparent, OnColorsChanged));

        public Windows.UI.Color TopLeft { get => (Windows.UI.Color)GetValue(TopLeftProperty); set => SetValue(TopLeftProperty, value); }

        public Windows.UI.Color TopRight { get => (Windows.UI.Color)GetValue(TopRightProperty); set => SetValue(TopRightProperty, value); }

        public Windows.UI.Color BottomLeft { get => (Windows.UI.Color)GetValue(BottomLeftProperty); set => SetValue(BottomLeftProperty, value); }

        public Windows.UI.Color BottomRight { get => (Windows.UI.Color)GetValue(BottomRightProperty); set => SetValue(BottomRightProperty, value); }

        /// <summary>
        /// Cached mesh; null means the next draw must rebuild it from the current colours and
        /// points.
        /// </summary>
        CanvasGradientMesh gradientMesh;
        /// <summary>
        /// Twelve edge points of the Coons patch; until CalculatePoints fills them, every point is
        /// the zero vector.
        /// </summary>
        Vector2[] patchPoints;

        public SpectrumMeshGradient()
        {
            this.InitializeComponent();

            patchPoints = new Vector2[12];

            // Attaching on Loaded and detaching on Unloaded keeps handlers from stacking when the
            // control is loaded more than once.
            this.Loaded += (sender, e) =>
            {
                ControlCanvas.Draw += OnCanvasDraw;
            };
            
            this.Unloaded += (sender, e) =>
             {
                 ControlCanvas.Draw -= OnCanvasDraw;
             };
        }

        /// <summary>
        /// Clearing the cache before Invalidate makes the Draw that follows rebuild the mesh with
        /// the new colour.
        /// </summary>
        private static void OnColorsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as SpectrumMeshGradient).gradientMesh = null;
            (d as SpectrumMeshGradient).ControlCanvas.Invalidate();
        }

        private void OnCanvasDraw(CanvasControl sender, CanvasDrawEventArgs args)
        {
            // Cheap when the mesh is cached; a rebuild only happens after something set
            // gradientMesh to null.
            CreateMesh(sender);
            args.DrawingSession.DrawGradientMesh(gradientMesh);
        }

        /// <summary>
        /// Builds the cached mesh, when it was cleared, as one Coons patch over the 12 edge points
        /// with the four corner colours clockwise from the top-left.
        /// </summary>
        private void CreateMesh(ICanvasResourceCreator resourceCreator)
        {
            if (gradientMesh != null)
            {
                return;
            }

            // The order runs clockwise so each colour lands on patch points 0, 3, 6 and 9, the
            // corners CalculatePoints places.
            Vector4[] colors = { ToVector4(TopLeft), ToVector4(TopRight), ToVector4(BottomRight), ToVector4(BottomLeft) };
            CanvasGradientMeshPatchEdge[] edges = { CanvasGradientMeshPatchEdge.Antialiased, CanvasGradientMeshPatchEdge.Antialiased, CanvasGradientMeshPatchEdge.Antialiased, CanvasGradientMeshPatchEdge.Antialiased };
            var patch = CanvasGradientMesh.CreateCoonsPatch(patchPoints, colors, edges);
            gradientMesh = new CanvasGradientMesh(resourceCreator, new[] { patch });
        }

        private static Vector4 ToVector4(Windows.UI.Color color)
        {
            // Scales byte channels into the 0 to 1 range the mesh expects; for example 255 becomes
            // 1 and 51 becomes 0.2.
            return new Vector4(color.R, color.G, color.B, color.A) / 255f;
        }

        private void OnControlLoaded(object sender, RoutedEventArgs e)
        {
            CalculatePoints();
        }

        private void CalculatePoints()
        {
            // Maps the n-th border point found in row-major order to its clockwise patch index:
            // top edge 0 to 3, right edge 3 to 6, bottom edge 6 to 9 right to left, left edge 9 to
            // 11 upwards.
            int[] patchIndices = { 0, 1, 2, 3, 11, 4, 10, 5, 9, 8, 7, 6 };

            // The border is split into thirds; a 300 by 150 canvas gives steps of 100 and 50.
            float width = (float)ControlCanvas.Size.Width / 3;
            float height = (float)ControlCanvas.Size.Height / 3;

            int index = 0;
            for (int row = 0; row < 4; row++)
            {
                for (int col = 0; col < 4; col++)
                {
                    int indexPatch = 0;

                    int convert = row * 4 + col;
                    // Grid cells 5, 6, 9 and 10 are the four interior points, which a Coons patch
                    // does not take; the other twelve are border points. For example row 1, col 3
                    // is cell 7, the sixth border point, so it becomes patch point 4 at (300, 50)
                    // on a 300 by 150 canvas.
                    if (convert != 5 && convert != 6 && convert != 9 && convert != 10)
                    {
                        indexPatch = patchIndices[index];
                        patchPoints[indexPatch] = new Vector2(col * width, row * height);
                        index++;
                    }
                }
            }

            gradientMesh = null;
            ControlCanvas.Invalidate();
        }

        public void SetRed(byte color)
        {
            // Each setter replaces one channel on all four corners and sets alpha to 255, leaving
            // the other two channels as they were.
            TopLeft = Windows.UI.Color.FromArgb(255, color, TopLeft.G, TopLeft.B);
            TopRight = Windows.UI.Color.FromArgb(255, color, TopRight.G, TopRight.B);
            BottomLeft = Windows.UI.Color.FromArgb(255, color, BottomLeft.G, BottomLeft.B);
            BottomRight = Windows.UI.Color.FromArgb(255, color, BottomRight.G, BottomRight.B);

            gradientMesh = null;

            ControlCanvas.Invalidate();
        }

        public void SetBlue(byte color)
        {
            TopLeft = Windows.UI.Color.FromArgb(255, TopLeft.R, TopLeft.G, color);
            TopRight = Windows.UI.Color.FromArgb(255, TopRight.R, TopRight.G, color);
            BottomLeft = Windows.UI.Color.FromArgb(255, BottomLeft.R, BottomLeft.G, color);
            BottomRight = Windows.UI.Color.FromArgb(255, BottomRight.R, BottomRight.G, color);

            gradientMesh = null;

            ControlCanvas.Invalidate();
        }

        public void SetGreen(byte color)
        {
            TopLeft = Windows.UI.Color.FromArgb(255, TopLeft.R, color, TopLeft.B);
            TopRight = Windows.UI.Color.FromArgb(255, TopRight.R, color, TopRight.B);
            BottomLeft = Windows.UI.Color.FromArgb(255, BottomLeft.R, color, BottomLeft.B);
            BottomRight = Windows.UI.Color.FromArgb(255, BottomRight.R, color, BottomRight.B);

            gradientMesh = null;

            ControlCanvas.Invalidate();
        }
        /// <summary>
        /// Releases the cached mesh's Win2D resources; the canvas and event handlers are left as
        /// they are.
        /// </summary>
        public void Dispose()
        {
            gradientMesh?.Dispose();
        }
    }
}
