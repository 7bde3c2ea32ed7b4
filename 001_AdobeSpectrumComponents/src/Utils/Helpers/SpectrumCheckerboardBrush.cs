/*
 * Paints a two-by-two checker tile onto a Win2D drawing surface and repeats it across the painted
 * area through a composition effect brush. OnConnected builds a chain: a surface brush, then a
 * BorderEffect with wrap edges, then an effect brush that it assigns as CompositionBrush. The
 * dependency-property callbacks redraw the tile through UpdateSurface, but only once that chain
 * exists. OnDisconnected disposes the chain and clears the fields, so the next connection rebuilds
 * it from the current property values.
 */
using Microsoft.Graphics.Canvas.Effects;
using Microsoft.Graphics.Canvas.UI.Composition;
using Microsoft.Graphics.DirectX;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

using System.Numerics;

using Windows.Foundation;
using Windows.UI;

namespace Adobe.SpectrumComponents.Utils.Helpers;

public sealed class SpectrumCheckerboardBrush : XamlCompositionBrushBase
{
    /// <summary>
    /// Edge length of one checker square in surface pixels. The tile is twice this size, so the
    /// default 8 gives a 16×16 tile. Changing it redraws the tile.
    /// </summary>
    internal static readonly DependencyProperty SizeProperty = DependencyProperty.Register(
        nameof(Size),
        typeof(double),
        typeof(SpectrumCheckerboardBrush),
        new PropertyMetadata(8.0, OnSizeChanged));

    /// <summary>
    /// The offsets share the size callback because a redraw also reapplies the surface brush
    /// offset, which shifts where the pattern starts.
    /// </summary>
    internal static readonly DependencyProperty OffsetXProperty = DependencyProperty.Register(
        nameof(OffsetX),
        typeof(double),
        typeof(SpectrumCheckerboardBrush),
        new PropertyMetadata(0.0, OnSizeChanged));

    internal static readonly DependencyProperty OffsetYProperty = DependencyProperty.Register(
        nameof(OffsetY),
        typeof(double),
        typeof(SpectrumCheckerboardBrush),
        new PropertyMetadata(0.0, OnSizeChanged));

    /// <summary>
    /// Color of the top-right and bottom-left squares. The default is opaque white.
    /// </summary>
    internal static readonly DependencyProperty LightColorProperty = DependencyProperty.Register(
        nameof(LightColor),
        typeof(Color),
        typeof(SpectrumCheckerboardBrush),
        new PropertyMetadata(Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF), OnColorsChanged));

    /// <summary>
    /// Color of the top-left and bottom-right squares. Changing it redraws the tile through
    /// OnColorsChanged.
    /// </summary>
    internal static readonly DependencyProperty DarkColorProperty = DependencyProperty.Register(
        nameof(DarkColor),
        typeof(Color),
        typeof(SpectrumCheckerboardBrush),
        new PropertyMetadata(Color.FromArgb(0xFF, 0xD3, 0xD3, 0xD3), OnColorsChanged));

    /// <summary>
    /// Holds the tile surface, which the effect brush reads through its "source" parameter.
    /// Swapping this brush's Surface in UpdateSurface changes what is shown without rebuilding the
    /// effect.
    /// </summary>
    private Microsoft.UI.Composition.CompositionSurfaceBrush? surfaceBrush;

    private Microsoft.UI.Composition.CompositionEffectFactory? borderEffectFactory;

    private Microsoft.UI.Composition.CompositionEffectBrush? borderEffectBrush;

    private Microsoft.Graphics.Canvas.Effects.BorderEffect? borderEffect;

    /// <summary>
    /// Looked up from the window returned by SpectrumUIHelper.GetHostWindow on every access rather
    /// than stored.
    /// </summary>
    private Microsoft.UI.Composition.Compositor Compositor => SpectrumUIHelper.GetHostWindow().Compositor;

    public double Size
    {
        get => (double)GetValue(SizeProperty);
        set => SetValue(SizeProperty, value);
    }

    public Color LightColor
    {
        get => (Color)GetValue(LightColorProperty);
        set => SetValue(LightColorProperty, value);
    }

    public Color DarkColor
    {
        get => (Color)GetValue(DarkColorProperty);
        set => SetValue(DarkColorProperty, value);
    }

    public double OffsetX
    {
        get => (double)GetValue(OffsetXProperty);
        set => SetValue(OffsetXProperty, value);
    }

    public double OffsetY
    {
        get => (double)GetValue(OffsetYProperty);
        set => SetValue(OffsetYProperty, value);
    }

    private static void OnColorsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        SpectrumCheckerboardBrush? spectrumCheckerboardBrush = d as SpectrumCheckerboardBrush;
        // OnConnected sets CompositionBrush together with surfaceBrush, and OnDisconnected clears
        // both. That is why this check is enough for UpdateSurface to dereference surfaceBrush.
        // Changes made before connection are picked up when OnConnected first draws.
        if (spectrumCheckerboardBrush != null && spectrumCheckerboardBrush.CompositionBrush is not null)
        {
            spectrumCheckerboardBrush.UpdateSurface();
        }
    }

    private static void OnSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        SpectrumCheckerboardBrush? spectrumCheckerboardBrush = d as SpectrumCheckerboardBrush;
        if (spectrumCheckerboardBrush != null && spectrumCheckerboardBrush.CompositionBrush is not null)
        {
            spectrumCheckerboardBrush.UpdateSurface();
        }
    }

    /// <summary>
    /// Draws a new tile with the current Size and colors onto a new surface, hands it to the
    /// existing surface brush and reapplies the offset. It relies on OnConnected having created
    /// surfaceBrush.
    /// </summary>
    private void UpdateSurface()
    {
        // The surface is 2×Size pixels square and holds four Size×Size squares. For example, Size
        // 8 gives a 16×16 surface.
        CompositionDrawingSurface surface = CanvasComposition
                                            .CreateCompositionGraphicsDevice(SpectrumUIHelper.GetHostWindow().Compositor, Microsoft.Graphics.Canvas.CanvasDevice.GetSharedDevice())
                                            .CreateDrawingSurface(
                                                sizePixels: new Size(Size * 2.0, Size * 2.0),
                                                pixelFormat: DirectXPixelFormat.B8G8R8A8UIntNormalized,
                                                alphaMode: DirectXAlphaMode.Premultiplied);
        using (Microsoft.Graphics.Canvas.CanvasDrawingSession ds = CanvasComposition.CreateDrawingSession(surface))
        {
            // Fills dark top-left, light top-right, dark bottom-right and light bottom-left, which
            // gives alternating squares once the tile is wrapped.
            ds.FillRectangle(new Rect(0, 0, Size, Size), DarkColor);
            ds.FillRectangle(new Rect(Size, 0, Size * 2.0, Size), LightColor);
            ds.FillRectangle(new Rect(Size, Size, Size * 2.0, Size * 2.0), DarkColor);
            ds.FillRectangle(new Rect(0, Size, Size, Size * 2.0), LightColor);
        }

        // Only the surface is replaced. The effect brush still points at the same surfaceBrush, so
        // the new tile shows without recreating the effect chain.
        surfaceBrush!.Surface = surface;
        surfaceBrush!.Offset = new Vector2((float)OffsetX, (float)OffsetY);
    }

    /// <summary>
    /// Builds the brush chain once per connection. If CompositionBrush already exists, it is kept
    /// as it is.
    /// </summary>
    protected override void OnConnected()
    {
        base.OnConnected();

        if (CompositionBrush is null)
        {
            CompositionDrawingSurface surface = CanvasComposition
                                                .CreateCompositionGraphicsDevice(SpectrumUIHelper.GetHostWindow().Compositor, Microsoft.Graphics.Canvas.CanvasDevice.GetSharedDevice())
                                                .CreateDrawingSurface(
                                                    sizePixels: new Size(Size * 2.0, Size * 2.0),
                                                    pixelFormat: DirectXPixelFormat.B8G8R8A8UIntNormalized,
                                                    alphaMode: DirectXAlphaMode.Premultiplied);
            using (Microsoft.Graphics.Canvas.CanvasDrawingSession ds = CanvasComposition.CreateDrawingSession(surface))
            {
                ds.FillRectangle(new Rect(0, 0, Size, Size), DarkColor);
                ds.FillRectangle(new Rect(Size, 0, Size * 2.0, Size), LightColor);
                ds.FillRectangle(new Rect(Size, Size, Size * 2.0, Size * 2.0), DarkColor);
                ds.FillRectangle(new Rect(0, Size, Size, Size * 2.0), LightColor);
            }

            surfaceBrush = SpectrumUIHelper.GetHostWindow().Compositor.CreateSurfaceBrush(surface);
            // Stretch None keeps the tile at its own pixel size instead of scaling it to the
            // target area, so each square stays Size pixels wide.
            surfaceBrush.Stretch = CompositionStretch.None;
            surfaceBrush.Offset = new Vector2((float)OffsetX, (float)OffsetY);

            // Wrap on both axes repeats the tile beyond its bounds, turning the single 2×2 tile
            // into a checkerboard that fills the whole painted area.
            borderEffect = new Microsoft.Graphics.Canvas.Effects.BorderEffect
            {
                Source = new CompositionEffectSourceParameter("source"),
                ExtendX = Microsoft.Graphics.Canvas.CanvasEdgeBehavior.Wrap,
                ExtendY = Microsoft.Graphics.Canvas.CanvasEdgeBehavior.Wrap,
            };

            // The name "source" given to CompositionEffectSourceParameter must match the
            // SetSourceParameter call below, otherwise the effect has no input.
            borderEffectFactory = Compositor.CreateEffectFactory(borderEffect);
            borderEffectBrush = borderEffectFactory.CreateBrush();
            borderEffectBrush.SetSourceParameter("source", surfaceBrush);

            // Assigning CompositionBrush last is what lets the property callbacks start redrawing.
            CompositionBrush = borderEffectBrush;
        }
    }

    protected override void OnDisconnected()
    {
        // We're about to lose our D2D resources, those can't be reused even if we get reconnected.
        using (borderEffectFactory)
        using (borderEffectBrush)
        using (borderEffect)
        using (CompositionBrush)
        using (surfaceBrush)
        {
            // Each using statement captured its object on entry, so the objects are still disposed
            // when the block exits even though the fields are nulled here. Null fields are
            // skipped. The cleared CompositionBrush makes the next OnConnected build a new chain
            // and keeps the callbacks from drawing in the meantime.
            CompositionBrush = null;
            borderEffectFactory = null;
            borderEffectBrush = null;
            borderEffect = null;
            surfaceBrush = null;
        }

        base.OnDisconnected();
    }
}
