using Adobe.SpectrumComponents.Interfaces;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.Foundation;
using Windows.System;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// A meter bar that shows how much of a task is complete,
    /// with size and color variants.
    /// </summary>
    public sealed class SpectrumMeter : ProgressBar, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged
        {
            add => _propertyChanged.AddHandler(value);
            remove => _propertyChanged.RemoveHandler(value);
        }

        private SpectrumWeakEvent<PropertyChangedEventHandler> _propertyChanged =
            new SpectrumWeakEvent<PropertyChangedEventHandler>();

        #region Constructor
        /// <summary>
        /// Constructor - Setup the object, use the default template
        /// </summary>
        public SpectrumMeter()
        {
            // Points the control at its own default style; the Small style is taken from there, so
            // OnApplyTemplate only swaps styles for sizes other than Small.
            DefaultStyleKey = typeof(SpectrumMeter);
            ValueChanged += OnValueChanged;
            SizeChanged += OnSizeChanged;

            // Both theme events go to one handler, so a change of scale or of theme re-applies the
            // size style and the fill color together.
            SpectrumThemeManager.ScaleChanged += OnSpectrumThemeChanged;
            SpectrumThemeManager.ThemeChanged += OnSpectrumThemeChanged;
        }

        private void OnSpectrumThemeChanged(object sender, RoutedEventArgs e)
        {
            UpdateStyle();
        }

        #endregion //Constructor

        #region Member Variables
        
        /// <summary>
        /// The private clip width
        /// </summary>
        private double clipWidth;

        /// <summary>
        /// Width of the field of fill only vs the track
        /// If the track width is 400 but the value is 50%
        /// 400 * 50% = 200 for this field value
        /// </summary>
        public double ClipWidth
        {
            get { return clipWidth; }
            internal set
            {
                // The stored width is set through the clip update rather than directly, so the
                // field and the geometry on the display part change together.
                UpdateProgressDisplayClipping(value);
                OnPropertyChanged(nameof(ClipWidth));
                OnPropertyChanged(nameof(ClipRectangle));
            }
        }

        /// <summary>
        /// Real bounding box for the rectangle clip, built from the
        /// ClipWidth and the actual height of the control
        /// </summary>
        public Rect ClipRectangle
        {
            // Built fresh on every read from the stored width and the current height; the value
            // set through the dependency property is never read back here.
            get => new Rect(0, 0, ClipWidth, ActualHeight);
            internal set => SetValue(ClipRectangleProperty, value);
        }

        /// <summary>
        /// Dependency property for the clip rectangle
        /// </summary>
        internal static readonly Microsoft.UI.Xaml.DependencyProperty ClipRectangleProperty = Microsoft.UI.Xaml.DependencyProperty.Register(
            "ClipRectangle", typeof(Rect), typeof(SpectrumMeter), new PropertyMetadata(null));

        /// <summary>
        /// Dependency property used to record the width of the clip rectangle
        /// </summary>
        internal static readonly Microsoft.UI.Xaml.DependencyProperty ClipWidthProperty = Microsoft.UI.Xaml.DependencyProperty.Register(
            "ClipWidth", typeof(double), typeof(SpectrumMeter), new PropertyMetadata(0.0d,
                (d, e) => { ((SpectrumMeter)d).ClipWidthChanged((double)e.NewValue); }));

        /// <summary>
        /// Dependency property for size field - small or large
        /// </summary>
        internal static readonly Microsoft.UI.Xaml.DependencyProperty SizeProperty = Microsoft.UI.Xaml.DependencyProperty.Register(
            "Size", typeof(SpectrumMeterSize), typeof(SpectrumMeter),
            new PropertyMetadata(SpectrumMeterSize.Small, (d, e) => { ((SpectrumMeter)d).OnLoaderSizeChanged(e); }));

        /// <summary>
        /// Dependency property for variant field - which determines color
        /// </summary>
        internal static readonly Microsoft.UI.Xaml.DependencyProperty VariantProperty =
            Microsoft.UI.Xaml.DependencyProperty.Register(
                "Variant", typeof(SpectrumMeterVariant), typeof(SpectrumMeter),
                new PropertyMetadata(SpectrumMeterVariant.Default, (d, e) => { ((SpectrumMeter)d).OnLoaderVariantChanged(e); }));

        /// <summary>
        /// Dependency property for the label field
        /// </summary>
        internal static readonly Microsoft.UI.Xaml.DependencyProperty LabelProperty = Microsoft.UI.Xaml.DependencyProperty.Register(
            "Label", typeof(string), typeof(SpectrumMeter),
            new PropertyMetadata(string.Empty));

        /// <summary>
        /// Dependency property for the value label field
        /// </summary>
        internal static readonly Microsoft.UI.Xaml.DependencyProperty ValueLabelProperty = Microsoft.UI.Xaml.DependencyProperty.Register(
            "ValueLabel", typeof(string), typeof(SpectrumMeter),
            new PropertyMetadata(string.Empty));

        #endregion //Member Variables

        #region Properties

        #region State Properties
        /// <summary>
        /// The size of the control; changing it swaps the style of the control
        /// </summary>
        public SpectrumMeterSize Size
        {
            get => (SpectrumMeterSize)GetValue(SizeProperty);
            set => SetValue(SizeProperty, value);
        }

        /// <summary>
        /// The variant of the control; changing it updates the fill color
        /// </summary>
        public SpectrumMeterVariant Variant
        {
            get => (SpectrumMeterVariant)GetValue(VariantProperty);
            set => SetValue(VariantProperty, value);
        }
        #endregion //State Properties

        #region Label Properties
        /// <summary>
        /// The label text shown with the meter
        /// </summary>
        public string Label
          {
              get => (string)GetValue(LabelProperty);
              set => SetValue(LabelProperty, value);
          }

          /// <summary>
          /// The text describing the current value of the meter
          /// </summary>
          public string ValueLabel
          {
              get => (string)GetValue(ValueLabelProperty);
              set => SetValue(ValueLabelProperty, value);
          }
          #endregion //Label Properties

        #endregion //Properties

        #region Template Parts

        /// <summary>
        /// Name of the Determinate Root part in the Xaml markup.
        /// </summary>
        private const string PartDeterminateRoot = "DeterminateRoot";
        /// <summary>
        /// Name of the MasterGrid part in the Xaml markup.
        /// </summary>
        private const string PartMasterGrid = "MasterGrid";
        /// <summary>
        /// Name of the progress bar display part in the Xaml markup.
        /// </summary>
        private const string PartProgressBarDisplay = "ProgressBarDisplay";

        /// <summary>
        /// Progress bar display used to do the clip and fill.
        /// </summary>
        private Grid progressBarDisplay;

        /// <summary>
        /// A pointer to the major content grid of this control.
        /// </summary>
        private Grid masterGrid;

        /// <summary>
        /// A pointer to the determinate root grid of this control.
        /// </summary>
        private Grid determinateRoot;

        /// <summary>
        /// Flag to determine whether all required elements in the template are defined.
        /// </summary>
        private bool allTemplatePartsDefined;
        #endregion

        #region Methods

        /// <summary>
        /// Applies the current default or user-set template to the progress bar.
        /// </summary>
        /// <remarks>
        /// Requires the following template parts defined;
        /// DeterminateRoot, MasterGrid, ProgressBarDisplay
        /// </remarks>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            masterGrid = GetTemplateChild(PartMasterGrid) as Grid;
            determinateRoot = GetTemplateChild(PartDeterminateRoot) as Grid;
            progressBarDisplay = GetTemplateChild(PartProgressBarDisplay) as Grid;

            // Every later handler checks this flag and returns early when a part is missing, so a
            // custom template without these parts shows no fill color and no corner changes.
            allTemplatePartsDefined = progressBarDisplay != null && determinateRoot != null && masterGrid != null;

            // Runs after the parts are looked up, so the first clip is put on the display part
            // that was just found.
            ClipWidth = CalculateClipWidth(Value);

            if (Size != SpectrumMeterSize.Small)
            {
                UpdateStyle();
            }
            else
            {
                UpdateColors();
            }
            // Listens to the inner grid as well as the control, so corner radii follow the grid's
            // own height.
            if (masterGrid != null)
            {
                masterGrid.SizeChanged += OnSizeChanged;
            }
        }

        private void UpdateColors()
        {
            // Can be reached from the Variant callback before any template is applied; without
            // this check it would touch a display part that has not been looked up yet.
            if (!allTemplatePartsDefined)
                return;

            var colors = Variant switch
            {
                SpectrumMeterVariant.Default =>
                    (SolidColorBrush)
                        SpectrumResourceProvider.GetValue("SpectrumMeterLargeStatesDefaultTrackFillColor"),
                SpectrumMeterVariant.Positive =>
                    (SolidColorBrush)
                        SpectrumResourceProvider.GetValue("SpectrumMeterLargeStatesDefaultTrackColorPositive"),
                SpectrumMeterVariant.Warning =>
                    (SolidColorBrush)
                        SpectrumResourceProvider.GetValue("SpectrumMeterLargeStatesDefaultTrackColorWarning"),
                SpectrumMeterVariant.Critical =>
                    (SolidColorBrush)
                        SpectrumResourceProvider.GetValue("SpectrumMeterLargeStatesDefaultTrackColorCritical"),
                _ => (SolidColorBrush)SpectrumResourceProvider.GetValue("SpectrumMeterLargeStatesDefaultTrackColor")
            };

            progressBarDisplay.Background = colors;
        }

        #endregion //Methods

        #region Styling

          private double CalculateClipWidth(double value)
          {
              // The value's offset from Minimum is divided by the range and scaled by the control
              // width, so 50 of a 0 to 100 range on a 400 wide control gives 200. When Maximum
              // equals Minimum the division is by zero and yields infinity or NaN, not an exception.
              return (value - Minimum) / (Maximum - Minimum) * ActualWidth;
          }

          /// <summary>
          /// Update the width of the clip rectangle on changes to the control width
          /// </summary>
          /// <param name="sender">The sender.</param>
          /// <param name="e">The <see cref="SizeChangedEventArgs"/> instance containing the event data.</param>
          private void OnSizeChanged(object sender, SizeChangedEventArgs e)
          {
              ClipWidth = CalculateClipWidth(Value);

              if (!allTemplatePartsDefined)
                  return;

              // Width changes move the clip rectangle because it is built from ActualHeight and
              // ClipWidth, so bindings to it are told to read it again.
              OnPropertyChanged("ClipRectangle");
              // A radius of half the height rounds the ends fully, so a grid 8 high gets a radius
              // of 4 on the grid, the root and the fill.
              var cornerRadius = new CornerRadius(masterGrid.ActualHeight / 2);
              masterGrid.CornerRadius = cornerRadius;
              determinateRoot.CornerRadius = cornerRadius;
              progressBarDisplay.CornerRadius = cornerRadius;
          }

          private void OnValueChanged(object sender, RangeBaseValueChangedEventArgs e)
          {
              var clipWidth = CalculateClipWidth(e.NewValue);

              // Skips the setter when the width has not changed, so no clip update or change
              // notices are sent for an equal value.
              if (ClipWidth == clipWidth)
                  return;

              ClipWidth = clipWidth;
          }

          /// <summary>
          /// Methods used to update the appropriate style
          /// </summary>
          private void UpdateStyle()
          {
              // Sizes with no case keep the current style but still get their colors refreshed
              // below.
              switch (Size)
              {
                  case SpectrumMeterSize.Small:
                      Style = SpectrumResourceProvider.GetValue("SpectrumMeterStyle") as Style;
                      break;
                  case SpectrumMeterSize.Large:
                      Style = SpectrumResourceProvider.GetValue("SpectrumMeterLarge") as Style;
                      break;
              }
              UpdateColors();
          }

          private void OnLoaderSizeChanged(DependencyPropertyChangedEventArgs e)
          {
              // These values are boxed enums, so this compares references and equal values can
              // still fall through to a style or color update.
              if (e.NewValue == e.OldValue) return;
              UpdateStyle();
          }

          private void OnLoaderVariantChanged(DependencyPropertyChangedEventArgs e)
          {
              if (e.NewValue == e.OldValue) return;
              UpdateColors();
          }

          public void AnimateLoader(double endVal, double duration)
          {
              // Animates Value by its property name, so each animation step raises ValueChanged
              // and moves the clip.
              this.AnimateDoubleProperty("Value", Value, endVal, duration)
                  .Begin();
          }

          private void OnPropertyChanged(string name)
          {
              _propertyChanged?.Raise(this, new PropertyChangedEventArgs(name));
          }

        private void ClipWidthChanged(double newVal)
        {
            UpdateProgressDisplayClipping(newVal);
        }

        private void UpdateProgressDisplayClipping(double newValue)
        {
            // Stored even when the display part is missing, so ClipRectangle reads the right width
            // once the template arrives.
            clipWidth = newValue;
            if (progressBarDisplay != null)
            {
                // The geometry is made once and then reused; later updates only replace its Rect.
                if (progressBarDisplay.Clip == null)
                {
                    progressBarDisplay.Clip = new RectangleGeometry();
                }

                progressBarDisplay.Clip.Rect = ClipRectangle;
            }
        }

        #endregion
    }
}
