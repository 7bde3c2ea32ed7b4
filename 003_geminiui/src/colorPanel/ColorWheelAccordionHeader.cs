namespace gemini_ui.colorPanel;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

/// <summary>
/// Header for the color wheel accordion in the color panel.
/// </summary>
public sealed partial class ColorWheelAccordionHeader : RelativePanel {
    bool _expanded;

    public ColorWheelAccordionHeader() {
        InitializeComponent();
        Loaded += ColorWheelAccordionHeader_Loaded;
        _expanded = false;
    }

    /// <summary>
    /// Sets the arrow to the initial collapsed state once the icon is in the tree.
    /// </summary>
    void ColorWheelAccordionHeader_Loaded(object sender, RoutedEventArgs e) {
        UpdateArrow(_expanded);
    }

    /// <summary>
    /// Updates the header expanded state and, optionally, the arrow animation.
    /// </summary>
    /// <param name="expanded">
    /// If <see langword="true"/>, the header is considered expanded.
    /// </param>
    /// <param name="animateHeader">
    /// If <see langword="true"/>, the arrow icon is animated.
    /// </param>
    public void SetExpanded(bool expanded, bool animateHeader) {
        _expanded = expanded;
        // Without animation only the stored state changes; the arrow keeps its old angle.
        if (animateHeader) {
            UpdateArrow(expanded);
        }
    }

    public bool IsExpanded() {
        return _expanded;
    }

    void UpdateArrow(bool inversionFactor) {
        RotateTransform newTransform = new();
        // Rotates around the icon's centre instead of its top-left corner.
        _arrow.RenderTransformOrigin = new Point(0.5, 0.5);
        double oldAngle = 0;
        if (_arrow.RenderTransform is RotateTransform) {
            oldAngle = (_arrow.RenderTransform as RotateTransform).Angle;
        }
        // Expanded points the arrow at 0 degrees, collapsed turns it -90 degrees.
        newTransform.Angle = inversionFactor ? 0 : -90;
        _arrow.RenderTransform = newTransform;

        // Animates from the previous angle to the new one, so the arrow turns from where it last
        // was; the first run starts at 0 because no RotateTransform exists yet.
        _arrow.AnimateDoubleProperty("(UIElement.RenderTransform).(RotateTransform.Angle)", oldAngle, newTransform.Angle).Begin();
    }
}
