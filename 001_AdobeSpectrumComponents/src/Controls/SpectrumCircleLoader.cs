/*
 * Draws a circular progress ring on a ProgressBar by writing into two arcs from its template: a
 * nearly closed outline, and a bar arc that runs clockwise from the Start angle to the angle of
 * Value. OnApplyTemplate looks up the figures, arcs and storyboard by name. RenderAll then sizes
 * both arcs from the actual size and Thickness, while RenderSegment moves only the bar's start and
 * end points. Value, Minimum, Maximum and Start changes call RenderSegment, and size and Thickness
 * changes call RenderAll, so the radii set there are reused until the next full render. Size,
 * IsOverColor and theme or scale events swap the whole Style through UpdateStyle, and Loaded and
 * Unloaded start and stop the storyboard.
 */
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using Windows.Foundation;
using Adobe.SpectrumComponents.Utils;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Spectrum Circle Loader
    /// </summary>
    public sealed class SpectrumCircleLoader : ProgressBar
    {
        #region Constants

        /// <summary>
        /// Names of the template parts looked up in OnApplyTemplate. Rendering is skipped unless
        /// the four figure and arc parts are found, while the storyboard is optional.
        /// </summary>
        private const string OutlineFigurePartName = "OutlineFigurePart";
        private const string OutlineArcPartName = "OutlineArcPart";
        private const string BarFigurePartName = "BarFigurePart";
        private const string BarArcPartName = "BarArcPart";
        private const string AnimationPartName = "AnimationPart";

        #endregion Constants

        #region Template Parts

        /// <summary>
        /// These stay null until OnApplyTemplate runs, and remain null if the template has no part
        /// of the matching name and type.
        /// </summary>
        private PathFigure outlineFigure;
        private PathFigure barFigure;
        private ArcSegment outlineArc;
        private ArcSegment barArc;
        /// <summary>
        /// Starts as the template's storyboard but is replaced by AnimateLoader, so BeginAnimation
        /// and the Loaded and Unloaded handlers act on whichever storyboard was set last.
        /// </summary>
        private Storyboard _animation;

        #endregion Template Parts

        #region Variables

        /// <summary>
        /// Gates RenderSegment and RenderAll, so changes that arrive before the template is
        /// applied, or with an incomplete template, draw nothing.
        /// </summary>
        private bool allTemplatePartsDefined = false;
        /// <summary>
        /// Backs IsOverColor, which is a plain property rather than a dependency property, so it
        /// cannot be bound or styled and takes effect only through UpdateStyle.
        /// </summary>
        private bool isOverColor = false;

        #endregion Variables

        #region Public Properties

        /// <summary>
        /// Identifies the AnimateForever dependency property.
        /// </summary>
        internal static readonly DependencyProperty AnimateForeverProperty =
            DependencyProperty.Register("AnimateForever", typeof(bool), typeof(SpectrumCircleLoader), new PropertyMetadata(false));
        /// <summary>
        /// Read only in SpinnerLoaded. When true, the storyboard is set to repeat forever and
        /// started on load, and changing it afterwards has no effect until the next Loaded.
        /// </summary>
        public bool AnimateForever
        {
            get { return (bool)GetValue(AnimateForeverProperty); }
            set { SetValue(AnimateForeverProperty, value); }
        }

        /// <summary>
        /// Identifies the Thickness dependency property.
        /// </summary>
        internal static readonly DependencyProperty ThicknessProperty =
            DependencyProperty.Register("Thickness", typeof(double), typeof(SpectrumCircleLoader), new PropertyMetadata((double)0, (d, e) =>
            {
                var loader = ((SpectrumCircleLoader)d);
                loader.ThicknessChangedHandler();
            }));

        /// <summary>
        /// Stroke width of the ring. Radii are reduced by it and points are shifted inward by half
        /// of it, so the stroke stays within ActualWidth and ActualHeight, and negative values are
        /// treated as zero.
        /// </summary>
        public double Thickness
        {
            get { return (double)GetValue(ThicknessProperty); }
            set { SetValue(ThicknessProperty, value); }
        }

        /// <summary>
        /// Identifies the Start dependency property.
        /// </summary>
        internal static readonly DependencyProperty StartProperty =
            DependencyProperty.Register("Start", typeof(double), typeof(SpectrumCircleLoader), new PropertyMetadata((double)0,
                propertyChangedCallback: (d, e) =>
                {
                    var loader = ((SpectrumCircleLoader)d);
                    loader.RenderSegment();
                }));

        /// <summary>
        /// Value at which the bar begins, on the same Minimum..Maximum scale as Value, and clamped
        /// the same way before it is turned into an angle.
        /// </summary>
        public double Start
        {
            get { return (double)GetValue(StartProperty); }
            set { SetValue(StartProperty, value); }
        }

        /// <summary>
        /// Identifies the Outline dependency property.
        /// </summary>
        internal static readonly DependencyProperty OutlineProperty =
            DependencyProperty.Register("Outline", typeof(Brush), typeof(SpectrumCircleLoader), new PropertyMetadata(new SolidColorBrush(Microsoft.UI.Colors.Transparent)));
        public Brush Outline
        {
            get { return (Brush)GetValue(OutlineProperty); }
            set { SetValue(OutlineProperty, value); }
        }

        /// <summary>
        /// Defaults to Small, and any change goes through OnLoaderSizeChanged to swap the Style.
        /// </summary>
        internal static readonly DependencyProperty SizeProperty =
            DependencyProperty.Register("Size", typeof(SpectrumCircleLoaderSize), typeof(SpectrumCircleLoader), new PropertyMetadata((SpectrumCircleLoaderSize.Small),
                (d, e) =>
                {
                    var loader = ((SpectrumCircleLoader)d);

                    loader.OnLoaderSizeChanged(e);
                }));
        /// <summary>
        /// Gets or sets the size of the <see cref="SpectrumCircleLoader" />.
        /// <example>
        /// <code language="xml">
        /// <![CDATA[
        /// <spectrum:SpectrumCircleLoader Size="Large" />
        /// ]]>
        /// </code>
        /// </example>
        /// <example>
        /// <code language="csharp">
        /// <![CDATA[
        /// SpectrumCircleLoader loader = new SpectrumCircleLoader();
        /// loader.Size = SpectrumCircleLoaderSize.Large;
        /// ]]>
        /// </code>
        /// </example>
        /// </summary>
        /// <seealso cref="Adobe.SpectrumComponents.Controls.SpectrumCircleLoaderSize"/>
        public SpectrumCircleLoaderSize Size
        {
            get { return ((SpectrumCircleLoaderSize)(GetValue(SizeProperty))); }
            set { SetValue(SizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the IsOverColor of the <see cref="SpectrumCircleLoader" />. This property is <code>false</code> by default.
        /// <example>
        /// <code language="xml">
        /// <![CDATA[
        /// <spectrum:SpectrumCircleLoader IsOverColor="true" />
        /// ]]>
        /// </code>
        /// </example>
        /// </summary>
        /// <seealso cref="Adobe.SpectrumComponents.Controls.SpectrumCircleLoaderSize"/>
        public bool IsOverColor
        {
            get { return isOverColor; }
            set
            {
                isOverColor = value;
                // Applies the matching style on every set, even when the value is unchanged.
                UpdateStyle();
            }
        }

        #endregion Public Properties

        public SpectrumCircleLoader()
        {
            this.DefaultStyleKey = typeof(SpectrumCircleLoader);
            this.SizeChanged += new SizeChangedEventHandler(SizeChangedHandler);
            // Theme and scale changes both re-run UpdateStyle, so the style for the current size
            // and over-color setting is fetched again from the resources.
            SpectrumThemeManager.ScaleChanged += OnSpectrumThemeChanged;
            SpectrumThemeManager.ThemeChanged += OnSpectrumThemeChanged;

            Loaded += SpinnerLoaded;
            Unloaded += SpinnerUnloaded;
    
        }

        #region Events

        private void SpinnerLoaded(object sender, RoutedEventArgs e)
        {
            // Forces indeterminate mode whenever the control is loaded, whatever value was set
            // beforehand.
            this.IsIndeterminate = true;

            if (this._animation != null && this.AnimateForever)
            {
                this._animation.RepeatBehavior = RepeatBehavior.Forever;
                this._animation.Begin();
            }
        }

        private void SpinnerUnloaded(object sender, RoutedEventArgs e)
        {
            // The animation stops only when the control has been detached from its parent. An
            // Unloaded raised while a parent is still set leaves it running.
            if (this.Parent == null)
            {
                this.IsIndeterminate = false;

                if (this._animation != null)
                {
                    // A repeat count of zero plus Stop halts the storyboard, and SpinnerLoaded
                    // sets Forever again if it restarts.
                    this._animation.RepeatBehavior = new RepeatBehavior(0);
                    this._animation.Stop();
                }
            }
        }

        private void OnSpectrumThemeChanged(object sender, RoutedEventArgs e)
        {
            this.UpdateStyle();
        }

        #endregion

        #region Overrides

        protected override void OnMinimumChanged(double oldMinimum, double newMinimum)
        {
            base.OnMinimumChanged(oldMinimum, newMinimum);

            this.RenderSegment();
        }

        protected override void OnMaximumChanged(double oldMaximum, double newMaximum)
        {
            base.OnMaximumChanged(oldMaximum, newMaximum);

            this.RenderSegment();
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);

            this.RenderSegment();
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.outlineFigure = GetTemplateChild(OutlineFigurePartName) as PathFigure;
            this.outlineArc = GetTemplateChild(OutlineArcPartName) as ArcSegment;
            this.barFigure = GetTemplateChild(BarFigurePartName) as PathFigure;
            this.barArc = GetTemplateChild(BarArcPartName) as ArcSegment;
            this._animation = GetTemplateChild(AnimationPartName) as Storyboard;

            // The storyboard is left out of this check, so a template without one still renders
            // the ring.
            this.allTemplatePartsDefined = outlineFigure != null &&
                                     outlineArc != null &&
                                     barFigure != null &&
                                     barArc != null;

            // The Small, non-over-color combination keeps whatever Style is already set, and any
            // other combination swaps in its Style from the resources.
            if (Size != SpectrumCircleLoaderSize.Small || IsOverColor)
            {
                this.UpdateStyle();
            }

            // Draws with the current size and values now that the parts are known, because changes
            // made before this point were skipped.
            this.RenderAll();
        }

        #endregion Overrides

        #region Private Methods

        private void ThicknessChangedHandler()
        {
            RenderAll();
        }

        /// <summary>
        /// The sender is this control, so this re-renders the ring whenever layout changes
        /// ActualWidth or ActualHeight.
        /// </summary>
        private void SizeChangedHandler(object sender, SizeChangedEventArgs e)
        {
            (sender as SpectrumCircleLoader).RenderAll();
        }

        /// <summary>
        /// Maps Value onto 0..0.9999 of the Minimum..Maximum range, and a zero range gives 0. The
        /// upper clamp keeps the end point off a full turn, where the arc's start and end would
        /// coincide. Example: Minimum 0, Maximum 200 and Value 50 give 0.25.
        /// </summary>
        private double ComputeNormalizedRange()
        {
            var range = this.Maximum - this.Minimum;
            var offset = this.Value - this.Minimum;

            var normalized = range == 0 ? 0 : offset / range;
            normalized = Math.Min(Math.Max(0, normalized), .9999);

            return normalized;
        }

        /// <summary>
        /// Returns the ellipse radii, not the diameter: half of the actual size minus the stroke,
        /// floored at 0. Example: ActualWidth 20 with Thickness 2 gives a horizontal radius of 9.
        /// </summary>
        private Windows.Foundation.Size ComputeEllipseSize()
        {
            var thickness = Math.Max(Thickness, 0);
            var dX = Math.Max((ActualWidth - thickness) / 2, 0);
            var dY = Math.Max((ActualHeight - thickness) / 2, 0);

            return new Windows.Foundation.Size(dX, dY);
        }

        /// <summary>
        /// Moves only the bar's start and end points. The arc radius comes from the last RenderAll,
        /// which therefore must have run after any size or thickness change.
        /// </summary>
        private void RenderSegment()
        {
            if (!allTemplatePartsDefined)
                return;

            barFigure.StartPoint = ComputeStartPoint();
            var normalized = this.ComputeNormalizedRange();
            var t = 2 * Math.PI * normalized;

            var ellipsePlacement = ComputeEllipseSize();
            var offsetCorrection = Math.Max(Thickness / 2, 0);

            // Angle t is measured clockwise from the top in screen coordinates. With radius 9 and
            // Thickness 2, t = 0 gives (10, 1), the top centre, and t = π/2 gives (19, 10), the
            // right middle.
            var dX = Math.Sin(t) * ellipsePlacement.Width + ellipsePlacement.Width + offsetCorrection;
            var dY = Math.Cos(t) * ellipsePlacement.Height - ellipsePlacement.Height;
            dY *= -1;
            dY += offsetCorrection;

            // The large-arc flag is set when the span from Start (taken as no lower than Minimum)
            // to Value reaches half the range, so the arc takes the long way round. Example: on a
            // 0..100 range, Start 0 and Value 60 give 60 >= 50, which is true.
            this.barArc.IsLargeArc = this.Value - Math.Max(this.Start, this.Minimum) >= (this.Maximum - this.Minimum) / 2;
            this.barArc.Point = new Windows.Foundation.Point(dX, dY);
        }

        /// <summary>
        /// Applies the same clamped mapping and angle formula as RenderSegment to Start instead of
        /// Value, so Start 0 on a 0..100 range puts the bar's start at the top centre.
        /// </summary>
        private Point ComputeStartPoint()
        {
            var range = this.Maximum - this.Minimum;
            var offset = this.Start - this.Minimum;

            var normalized = range == 0 ? 0 : offset / range;
            normalized = Math.Min(Math.Max(0, normalized), .9999);

            var t = 2 * Math.PI * normalized;
            var ellipsePlacement = this.ComputeEllipseSize();
            var thickness = Math.Max(Thickness / 2, 0);

            var dX = Math.Sin(t) * ellipsePlacement.Width + ellipsePlacement.Width + thickness;
            var dY = Math.Cos(t) * ellipsePlacement.Height - ellipsePlacement.Height;
            dY *= -1;
            dY += thickness;

            return new Point(dX, dY);
        }

        private void RenderAll()
        {
            if (!allTemplatePartsDefined)
                return;

            // Both arcs share these radii. The outline starts at the top centre and ends 0.05 to
            // its left, so it sweeps almost a full circle, because an arc whose end equals its
            // start draws nothing.
            var ellipseSize = this.ComputeEllipseSize();
            var dX = ellipseSize.Width;
            var offsetCorrection = Math.Max(Thickness / 2, 0);

            outlineFigure.StartPoint = new Windows.Foundation.Point(dX + offsetCorrection, offsetCorrection);
            this.outlineArc.Size = this.barArc.Size = new Windows.Foundation.Size(dX, ellipseSize.Height);
            this.outlineArc.Point = new Windows.Foundation.Point(dX + offsetCorrection - .05d, offsetCorrection);

            this.RenderSegment();
        }

        /// <summary>
        /// Replaces _animation with a new storyboard that drives Value from its current value to
        /// endVal, so later BeginAnimation calls and the Loaded and Unloaded handling act on it
        /// instead of the template's storyboard. Duration is passed to the helper unchanged.
        /// </summary>
        public void AnimateLoader(double endVal, double duration)
        {
            _animation = SpectrumAnimationExtension.AnimateDoubleProperty(this, "Value", this.Value, endVal, duration);
            _animation.Begin();
        }
        /// <summary>
        /// Restarts whichever storyboard is current with the given repeat behaviour, and does
        /// nothing until the template or AnimateLoader has supplied one.
        /// </summary>
        public void BeginAnimation(RepeatBehavior repeatBehavior)
        {
            if (_animation != null)
            {
                _animation.RepeatBehavior = repeatBehavior;
                _animation.Begin();
            }
        }

        /// <summary>
        /// Called from the Size property's change callback to apply the style for the new size.
        /// </summary>
        private void OnLoaderSizeChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != e.OldValue)
            {
                this.UpdateStyle();
            }
        }
        /// <summary>
        /// Picks one of six resource styles by Size and IsOverColor. A Size outside the three
        /// listed values leaves Style unchanged, and a resource that is not a Style sets Style to
        /// null.
        /// </summary>
        private void UpdateStyle()
        {

            switch (this.Size)
            {
                case SpectrumCircleLoaderSize.Small:
                    this.Style = (this.IsOverColor == true) ? SpectrumResourceProvider.GetValue("SpectrumLoaderCircleOverBackground") as Style
                    : SpectrumResourceProvider.GetValue("SpectrumLoaderCircle") as Style;
                    break;
                case SpectrumCircleLoaderSize.Medium:
                    this.Style = (this.IsOverColor == true) ? SpectrumResourceProvider.GetValue("SpectrumLoaderCircleMediumOverBackground") as Style
                        : SpectrumResourceProvider.GetValue("SpectrumLoaderCircleMedium") as Style;
                    break;
                case SpectrumCircleLoaderSize.Large:
                    this.Style = (this.IsOverColor == true) ? SpectrumResourceProvider.GetValue("SpectrumLoaderCircleLargeOverBackground") as Style
                        : SpectrumResourceProvider.GetValue("SpectrumLoaderCircleLarge") as Style;
                    break;
            }

        }

        #endregion Private Methods
    }
}
