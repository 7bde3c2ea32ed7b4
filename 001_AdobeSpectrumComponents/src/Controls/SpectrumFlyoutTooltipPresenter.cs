/*
 * Renders a tooltip flyout whose colour and icon follow a tooltip type and which can show a
 * triangular beak pointing at a target element. Callers set Type, IsIconShown, IsBeakVisible and
 * Target, then call UpdatePresenter once the template has supplied the root panel. UpdatePresenter
 * recolours the presenter and forces a layout pass. It then works out from the on-screen positions
 * which side of the target the tooltip sits on, and adds a Polygon beak to the root panel on the
 * facing edge. The placementMode field passes that side from UpdatePlacementMode to
 * InsertTriangle, and triangle keeps the last beak so later recolours can repaint it.
 */
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;
using System;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Class presents a spectrum themed flyout tooltip presenter
    /// </summary>
    [TemplatePart(Name = PartRootPanel, Type = typeof(RelativePanel))]
    internal sealed partial class SpectrumFlyoutTooltipPresenter : FlyoutPresenter
    {
        /// <summary>
        /// Chooses the background brush and optional icon in UpdateType; defaults to Neutral.
        /// </summary>
        internal static readonly DependencyProperty TypeProperty = DependencyProperty.Register(nameof(Type),
            typeof(SpectrumToolTipType),
            typeof(SpectrumFlyoutTooltipPresenter),
            new PropertyMetadata(SpectrumToolTipType.Neutral));

        /// <summary>
        /// Icon address written by UpdateType; it is null for Neutral or when IsIconShown is false.
        /// </summary>
        internal static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source),
            typeof(Uri),
            typeof(SpectrumFlyoutTooltipPresenter),
              null);

        internal static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text),
            typeof(string),
            typeof(SpectrumFlyoutTooltipPresenter),
              null);

        private const string PartRootPanel = "RootPanel";

        /// <summary>
        /// The beak most recently added by InsertTriangle; UpdateType repaints its Fill to match
        /// the current Background.
        /// </summary>
        private Polygon triangle;
        private RelativePanel rootPanel;
        /// <summary>
        /// Side of the target the tooltip sits on, computed by UpdatePlacementMode and read by
        /// InsertTriangle; the beak is drawn on the opposite edge of the panel.
        /// </summary>
        private FlyoutPlacementMode placementMode;
        
        /// <summary>
        /// Gets/Sets the placementMode for the tooltip
        /// </summary>
        public FlyoutPlacementMode TooltipPlacement { get; set; } = FlyoutPlacementMode.Bottom;
        
        /// <summary>
        /// Gets/Sets the associated target of the tooltip
        /// </summary>
        public FrameworkElement Target { get; set; }

        /// <summary>
        /// Gets/Sets the value of showIcon for the tooltip
        /// </summary>
        public bool IsIconShown { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public SpectrumFlyoutTooltipPresenter()
        {
            // The style is fetched from the resource provider here and again on each theme or
            // scale change, so the presenter follows the active theme.
            Style = SpectrumResourceProvider.GetValue("SpectrumFlyoutTooltipPresenterStyle") as Style;
            SpectrumThemeManager.ThemeChanged += OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += OnThemeChanged;
        }
        
        /// <summary>
        /// Triggers when theming changes
        /// </summary>
        /// <param name="sender">Object which triggered this event</param>
        /// <param name="e">event data</param>
        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            Style = SpectrumResourceProvider.GetValue("SpectrumFlyoutTooltipPresenterStyle") as Style;
        }

        /// <summary>
        /// Applies the template and retrieves the root panel
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Stays null if the template has no RelativePanel named RootPanel, in which case
            // UpdatePresenter does nothing.
            rootPanel = GetTemplateChild(PartRootPanel) as RelativePanel;
        }

        /// <summary>
        /// Updates presenter properties, based on property values
        /// </summary>
        public void UpdatePresenter()
        {
            // Before the template is applied there is no panel to draw into, so the call is
            // ignored.
            if (rootPanel != null)
            {
                UpdateType();
                // Layout is forced before drawing because InsertTriangle and UpdatePlacementMode
                // read ActualWidth, ActualHeight and visual transforms that must reflect the new
                // content.
                rootPanel.UpdateLayout();
                DrawTriangle();
            }
        }

        private void DrawTriangle()
        {
            // With the beak hidden nothing is removed or added, so a beak drawn earlier stays in
            // the panel.
            if (!IsBeakVisible)
            {
                return;
            }
            // When the panel has more than one child, the last child is treated as the beak from
            // an earlier call and removed, so repeated updates do not stack triangles.
            if (rootPanel.Children.Count > 1)
            {
                rootPanel.Children.RemoveAt(rootPanel.Children.Count - 1);
            }
            UpdatePlacementMode();
            InsertTriangle();
        }
       
        /// <summary>
        /// Sets placemeent mode of the tooltip, based on the relative position of the target
        /// </summary>
        private void UpdatePlacementMode()
        {
            // Positions are measured against the XamlRoot content, falling back to the current
            // window's content when no XamlRoot is set.
            var rootElement = XamlRoot == null ? Window.Current.Content : XamlRoot.Content;
            Point targetOrigin = Target.TransformToVisual(rootElement).TransformPoint(new Point(0, 0));
            Point tooltipOrigin = TransformToVisual(rootElement).TransformPoint(new Point(0, 0));
            // Offset of the target's top-left corner from the tooltip's top-left corner; e.g.
            // target at (300,50) and tooltip at (100,80) give (200,-30).
            Point position = new Point(targetOrigin.X - tooltipOrigin.X, targetOrigin.Y - tooltipOrigin.Y);
            // Target at or below and right of the tooltip's origin: if the offset passes the
            // tooltip's width (e.g. X=200, ActualWidth=150), the target lies past its right edge
            // and the tooltip is treated as Left; otherwise as Top.
            if (position.Y >= 0 && position.X >= 0)
            {
                if (position.X - ActualWidth > 0)
                {
                    placementMode = FlyoutPlacementMode.Left;
                }
                else
                {
                    placementMode = FlyoutPlacementMode.Top;
                }
            }
            else if (position.Y >= 0 && position.X < 0)
            {
                if (ActualHeight <= position.Y)
                {
                    placementMode = FlyoutPlacementMode.Top;
                }
                else
                {
                    placementMode = FlyoutPlacementMode.Right;
                }
            }
            else if (position.Y < 0 && position.X < 0)
            {
                // Target above and to the left: if the target's bottom edge is at or above the
                // tooltip's top (e.g. Y=-40, height 30 gives -10), the tooltip is below it;
                // otherwise to its right.
                if (position.Y + Target.ActualHeight <= 0)
                {
                    placementMode = FlyoutPlacementMode.Bottom;
                }
                else
                {
                    placementMode = FlyoutPlacementMode.Right;
                }
            }
            else
            {
                // Target above and to the right: if the target still overlaps the tooltip's top
                // vertically, the tooltip is to its left; otherwise below it.
                if (Math.Abs(position.Y) <= Target.ActualHeight)
                {
                    placementMode = FlyoutPlacementMode.Left;
                }
                else
                {
                    placementMode = FlyoutPlacementMode.Bottom;
                }
            }
        }

        /// <summary>
        /// Updates presenter properties, based on property values
        /// </summary>
        public void UpdateType()
        {
            // A Type outside these four cases leaves Background and Source as they were; the icon
            // entries are read as strings and must parse as absolute URIs.
            switch (Type)
            {
                case SpectrumToolTipType.Neutral:
                    Background = SpectrumResourceProvider.GetValue("SpectrumTooltipDefaultStatesDefaultBackgroundColor") as SolidColorBrush;
                    Source = null;
                    break;

                case SpectrumToolTipType.Positive:
                    Background = SpectrumResourceProvider.GetValue("SpectrumTooltipSuccessStatesDefaultBackgroundColor") as SolidColorBrush;
                    Source = IsIconShown ? new Uri(SpectrumResourceProvider.GetValue("SpectrumSuccessSmall") as string) : null;
                    break;

                case SpectrumToolTipType.Info:
                    Background = SpectrumResourceProvider.GetValue("SpectrumTooltipInfoStatesDefaultBackgroundColor") as SolidColorBrush;
                    Source = IsIconShown ? new Uri(SpectrumResourceProvider.GetValue("SpectrumInfoSmall") as string) : null;
                    break;

                case SpectrumToolTipType.Negative:
                    Background = SpectrumResourceProvider.GetValue("SpectrumTooltipErrorStatesDefaultBackgroundColor") as SolidColorBrush;
                    Source = IsIconShown ? new Uri(SpectrumResourceProvider.GetValue("SpectrumAlertSmall") as string) : null;
                    break;
            }

            // Keeps an existing beak the same colour as the body after a type change.
            if(triangle != null)
            {
                triangle.Fill = this.Background;
            }
            UpdateLayout();
        }

        /// <summary>
        /// Inserts the tip triangle pointing towards the target
        /// </summary>
        private void InsertTriangle()
        {
            var rootElement = this.XamlRoot == null ? Window.Current.Content : this.XamlRoot.Content;
            Point targetOrigin = Target.TransformToVisual(rootElement).TransformPoint(new Point(0, 0));
            Point tooltipOrigin = TransformToVisual(rootElement).TransformPoint(new Point(0, 0));

            // Tip height is how far the beak juts out from the edge and tip width is the length of
            // its base; both resources must be boxed doubles for the casts.
            double triangleLength = (double)SpectrumResourceProvider.GetValue("SpectrumTooltipDefaultDimensionsTipHeight");
            double triangleWidth = (double)SpectrumResourceProvider.GetValue("SpectrumTooltipDefaultDimensionsTipWidth");

            PointCollection points = new PointCollection();
            // Points are in root panel coordinates, with the apex on the panel edge facing the
            // target and the base inset by the tip height.
            switch (placementMode)
            {
                case FlyoutPlacementMode.Bottom:
                    // Beak on the top edge, pointing up. The apex x is the target's centre
                    // relative to the tooltip, e.g. target at x=100 with width 80 and tooltip at
                    // x=70 give xFromLeft=-30 and apex x=40+30=70; beyond ActualWidth it falls
                    // back to the panel centre.
                    var xFromLeft = tooltipOrigin.X - targetOrigin.X;
                    var arrowAlignedFromOrigin = (Target.ActualWidth / 2) - xFromLeft;
                    var arrowAlignedFromOriginInBounds = arrowAlignedFromOrigin > ActualWidth ? (rootPanel.ActualWidth / 2) : arrowAlignedFromOrigin;
   
                    points = new PointCollection()
                    {
                        {new Point(arrowAlignedFromOriginInBounds, 0) },
                        {new Point(arrowAlignedFromOriginInBounds - (triangleWidth / 2), triangleLength) },
                        {new Point(arrowAlignedFromOriginInBounds + (triangleWidth / 2), triangleLength) }
                    };
                    break;
                case FlyoutPlacementMode.Left:
                    // Beak on the right edge, apex at the panel's full width, aligned with the
                    // target's vertical centre and falling back to the panel's mid-height when
                    // that is beyond ActualHeight.
                    var yFromTop = tooltipOrigin.Y - targetOrigin.Y;
                    var arrowAlignedFromTargetOrigin = (Target.ActualHeight / 2) - yFromTop;
                    var arrowAlignedFromTargetOriginInBounds = arrowAlignedFromTargetOrigin > ActualHeight ? (rootPanel.ActualHeight / 2) : arrowAlignedFromTargetOrigin;

                    points = new PointCollection()
                    {
                        { new Point(rootPanel.ActualWidth, arrowAlignedFromTargetOriginInBounds )},
                        { new Point(rootPanel.ActualWidth - triangleLength, arrowAlignedFromTargetOriginInBounds - (triangleWidth / 2)) },
                        { new Point(rootPanel.ActualWidth - triangleLength, arrowAlignedFromTargetOriginInBounds + (triangleWidth / 2)) }
                    };
                    break;
                case FlyoutPlacementMode.Right:
                    // Beak on the left edge with its apex at x=0, using the same vertical
                    // alignment as the Left case.
                    yFromTop = tooltipOrigin.Y - targetOrigin.Y;
                    arrowAlignedFromTargetOrigin = (Target.ActualHeight / 2) - yFromTop;
                    arrowAlignedFromTargetOriginInBounds = arrowAlignedFromTargetOrigin > ActualHeight ? (rootPanel.ActualHeight / 2) : arrowAlignedFromTargetOrigin;

                    points = new PointCollection()
                    {
                        { new Point(0, arrowAlignedFromTargetOriginInBounds)},
                        { new Point(triangleLength,arrowAlignedFromTargetOriginInBounds - (triangleWidth / 2))},
                        { new Point(triangleLength, arrowAlignedFromTargetOriginInBounds + (triangleWidth / 2))}
                    };
                    break;
                case FlyoutPlacementMode.Top:
                    // Beak on the bottom edge, apex at the panel's full height, using the same
                    // horizontal alignment as the Bottom case.
                    xFromLeft = tooltipOrigin.X - targetOrigin.X;
                    arrowAlignedFromOrigin = (Target.ActualWidth / 2) - xFromLeft;
                    arrowAlignedFromOriginInBounds = arrowAlignedFromOrigin > ActualWidth ? (rootPanel.ActualWidth / 2) : arrowAlignedFromOrigin;

                    points = new PointCollection()
                    {
                        {new Point(arrowAlignedFromOriginInBounds + (triangleWidth / 2), rootPanel.ActualHeight - triangleLength) },
                        {new Point(arrowAlignedFromOriginInBounds - (triangleWidth / 2), rootPanel.ActualHeight - triangleLength) },
                        {new Point(arrowAlignedFromOriginInBounds, rootPanel.ActualHeight) }
                    };
                    break;
            }

            // The beak takes the current Background so it blends with the tooltip body.
            triangle = new Polygon()
            {
                Points = points,
                Fill = Background,
                Name = "Tip"
            };
            // Appended last, so the next DrawTriangle removes this polygon as the last child.
            rootPanel.Children.Add(triangle);
        }

        /// <summary>
        /// Gets/Sets type value
        /// </summary>
        public SpectrumToolTipType Type
        {
            get
            {
                return (SpectrumToolTipType)GetValue(TypeProperty);
            }
            set
            {
                SetValue(TypeProperty, value);
            }
        }

        /// <summary>
        /// Gets/Sets source value
        /// </summary>
        public Uri Source
        {
            get
            {
                return (Uri)GetValue(SourceProperty);
            }
            set
            {
                SetValue(SourceProperty, value);
            }
        }

        /// <summary>
        /// Gets/Sets isArrowShown value
        /// </summary>
        public bool IsBeakVisible { get; set; }

        /// <summary>
        /// Get/Sets Text property
        /// </summary>
        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }
    }
}
