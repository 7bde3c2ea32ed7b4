/*
 * A ProgressBar that shows determinate progress by clipping its display grid to a rectangle whose
 * width tracks the value, and that rounds its template parts into a pill shape. ValueChanged,
 * SizeChanged and OnApplyTemplate each recompute ClipWidth as the value's fraction of the range
 * times the actual width. The ClipWidth setter stores that width, updates the clip geometry and
 * raises PropertyChanged for both ClipWidth and ClipRectangle. Size and IsOverColor choose among
 * four named styles, and the theme manager's scale and theme events reapply that choice.
 * AnimateLoader runs a storyboard from the current Value, so animated progress reaches the clip
 * through the same path.
 */
using System.ComponentModel;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Adobe.SpectrumComponents.Controls;

/// <summary>
/// An implementation of ProgressBar where the bar further reacts when value is
/// updated for better visualisation.
/// </summary>
public sealed class SpectrumBarLoader : ProgressBar, INotifyPropertyChanged
{
    internal static readonly DependencyProperty ClipRectangleProperty =
        DependencyProperty.Register("ClipRectangle", typeof(Rect), typeof(SpectrumBarLoader), new PropertyMetadata(null));

    internal static readonly DependencyProperty ClipWidthProperty =
        DependencyProperty.Register("ClipWidth", typeof(double), typeof(SpectrumBarLoader),
                                    new PropertyMetadata(0.0,
                                                         (d, e) =>
                                                         {
                                                             var newValue = (double)e.NewValue;
                                                             var loaderControl = (SpectrumBarLoader)d;
                                                             loaderControl.ClipWidthChanged(newValue);
                                                         }));

    internal static readonly DependencyProperty SizeProperty =
        DependencyProperty.Register("Size", typeof(SpectrumBarLoaderSize), typeof(SpectrumBarLoader),
                                    new PropertyMetadata(SpectrumBarLoaderSize.Small,
                                                         (d, e) =>
                                                         {
                                                             var loaderControl = (SpectrumBarLoader)d;
                                                             loaderControl.OnLoaderSizeChanged(e);
                                                         }));

    internal static readonly DependencyProperty LabelProperty =
        DependencyProperty.Register("Label", typeof(string), typeof(SpectrumBarLoader),
                                    new PropertyMetadata(string.Empty));

    internal static readonly DependencyProperty ValueLabelProperty = DependencyProperty.Register(
        "ValueLabel", typeof(string), typeof(SpectrumBarLoader), new PropertyMetadata(string.Empty));

    private const string PartDeterminateRoot = "DeterminateRoot";
    private const string PartMasterGrid = "MasterGrid";
    private const string PartProgressBarDisplay = "ProgressBarDisplay";

    /// <summary>
    /// Template parts found in OnApplyTemplate; any of them is null if the template does not
    /// contain it.
    /// </summary>
    private Grid progressBarDisplay;
    private Grid masterGrid;
    private Grid determinateRoot;
    /// <summary>
    /// True only when all three parts were found. Corner rounding and size-driven clip updates are
    /// skipped until then.
    /// </summary>
    private bool allTemplatePartsDefined;
    /// <summary>
    /// Backing store for ClipWidth, written only by UpdateProgressDisplayClipping.
    /// </summary>
    private double clipWidth;
    private bool isOverColor;

    private SpectrumWeakEvent<PropertyChangedEventHandler> _propertyChanged = new();

    /// <summary>
    /// Subscriptions are forwarded to _propertyChanged and are not stored in an ordinary delegate
    /// field.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        add => _propertyChanged.AddHandler(value);
        remove => _propertyChanged.RemoveHandler(value);
    }

    public SpectrumBarLoader()
    {
        DefaultStyleKey = typeof(SpectrumBarLoader);
        ValueChanged += OnValueChanged;
        SizeChanged += OnSizeChanged;

        // Scale changes and theme changes both reapply the style for the current Size and
        // IsOverColor.
        SpectrumThemeManager.ScaleChanged += OnSpectrumThemeChanged;
        SpectrumThemeManager.ThemeChanged += OnSpectrumThemeChanged;
    }

    private void OnSpectrumThemeChanged(object sender, RoutedEventArgs e)
    {
        UpdateStyle();
    }

    private double CalculateClipWidth(double value)
    {
        // Example: Minimum 0, Maximum 200, value 50 and ActualWidth 400 give (50 - 0) / 200 * 400
        // = 100. The result is 0 before layout, while ActualWidth is 0. If Maximum equals Minimum,
        // the double division yields NaN or infinity.
        return (value - Minimum) / (Maximum - Minimum) * ActualWidth;
    }

    private void OnValueChanged(object sender, RangeBaseValueChangedEventArgs e)
    {
        var newClipWidth = CalculateClipWidth(e.NewValue);
        // Skips the setter when the width is unchanged, which avoids redundant clip updates and
        // PropertyChanged notifications.
        if (ClipWidth == newClipWidth)
            return;

        ClipWidth = newClipWidth;
    }

    private void OnPropertyChanged(string name)
    {
        _propertyChanged?.Raise(this, new PropertyChangedEventArgs(name));
    }

    private void OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        // Before OnApplyTemplate has found all three parts, there is nothing to round, so size
        // changes are ignored.
        if (!allTemplatePartsDefined)
            return;

        ClipWidth = CalculateClipWidth(Value);
        UpdateCornerRadius();
    }

    private void UpdateCornerRadius()
    {
        if (!allTemplatePartsDefined)
            return;

        // Using half the grid's height as the radius rounds the ends fully; for example, a
        // 4-pixel-tall bar gets radius 2 on every part.
        var cornerRadius = new CornerRadius(masterGrid.ActualHeight / 2);
        masterGrid.CornerRadius = cornerRadius;
        determinateRoot.CornerRadius = cornerRadius;
        progressBarDisplay.CornerRadius = cornerRadius;
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        masterGrid = GetTemplateChild(PartMasterGrid) as Grid;
        determinateRoot = GetTemplateChild(PartDeterminateRoot) as Grid;
        progressBarDisplay = GetTemplateChild(PartProgressBarDisplay) as Grid;

        // The parts are fetched again on every template application, so this flag always reflects
        // the current template.
        allTemplatePartsDefined = progressBarDisplay != null && determinateRoot != null && masterGrid != null;

        // Recomputes the clip immediately, so a value set before the template was applied is
        // shown.
        ClipWidth = CalculateClipWidth(Value);

        // Small without IsOverColor keeps the style resolved from DefaultStyleKey; any other
        // combination gets its named style applied here.
        if (Size != SpectrumBarLoaderSize.Small || IsOverColor)
            UpdateStyle();

        // Also listens to masterGrid's own size, because its ActualHeight is what sets the corner
        // radius.
        if (masterGrid != null)
            masterGrid.SizeChanged += OnSizeChanged;
    }

    private void ClipWidthChanged(double newVal)
    {
        UpdateProgressDisplayClipping(newVal);
    }

    private void UpdateProgressDisplayClipping(double newValue)
    {
        // The field must be set before the clip is updated, because ClipRectangle reads ClipWidth.
        // It is also stored when no display exists yet, so the latest width is kept.
        clipWidth = newValue;
        if (progressBarDisplay != null)
        {
            // The geometry is created on first use, and later updates only replace its Rect.
            if (progressBarDisplay.Clip == null)
                progressBarDisplay.Clip = new RectangleGeometry();
            progressBarDisplay.Clip.Rect = ClipRectangle;
        }
    }

    private void UpdateStyle()
    {
        // A Size outside the two enum members leaves Style untouched. Each as cast sets Style to
        // null if the resource is not a Style.
        switch (Size)
        {
            case SpectrumBarLoaderSize.Small:
                Style = IsOverColor ? SpectrumResourceProvider.GetValue("SpectrumBarLoaderOverBackground") as Style : SpectrumResourceProvider.GetValue("SpectrumBarLoaderStyle") as Style;
                break;

            case SpectrumBarLoaderSize.Large:
                Style = IsOverColor ? SpectrumResourceProvider.GetValue("SpectrumBarLoaderLargeOverBackground") as Style : SpectrumResourceProvider.GetValue("SpectrumBarLoaderLarge") as Style;
                break;
        }
    }

    private void OnLoaderSizeChanged(DependencyPropertyChangedEventArgs e)
    {
        if (e.NewValue != e.OldValue)
        {
            UpdateStyle();
        }
    }

    public void AnimateLoader(double endVal, double duration)
    {
        // The storyboard starts from the current Value and ends at endVal. Each change to Value
        // raises ValueChanged, which updates the clip.
        var storyboard = SpectrumAnimationExtension.AnimateDoubleProperty(this, nameof(Value), Value, endVal, duration, null);
        storyboard.Begin();
    }

    public double ClipWidth
    {
        get => clipWidth;
        internal set
        {
            // Both names are raised because ClipRectangle is derived from ClipWidth.
            UpdateProgressDisplayClipping(value);
            OnPropertyChanged("ClipWidth");
            OnPropertyChanged("ClipRectangle");
        }
    }

    public Rect ClipRectangle
    {
        // Computed on each read, so its height is whatever ActualHeight is at that moment.
        get => new(0, 0, ClipWidth, ActualHeight);
        internal set => SetValue(ClipRectangleProperty, value);
    }

    public SpectrumBarLoaderSize Size
    {
        get => (SpectrumBarLoaderSize)GetValue(SizeProperty);
        set => SetValue(SizeProperty, value);
    }

    public bool IsOverColor
    {
        get => isOverColor;
        set
        {
            // Restyles on every set, even when the value is unchanged or the template is not yet
            // applied.
            isOverColor = value;
            UpdateStyle();
        }
    }

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public string ValueLabel
    {
        get => (string)GetValue(ValueLabelProperty);
        set => SetValue(ValueLabelProperty, value);
    }
}
