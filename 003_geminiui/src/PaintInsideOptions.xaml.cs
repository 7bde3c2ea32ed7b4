/*
 * Shows a color-margin slider and a transparent-areas-only switch, lets a host set their labels,
 * visibility and values, and reports user changes through two events. Events carry the slider
 * value as a float or the switch state as a bool. The slider's 0 to 255 range and its filled style
 * are applied when the control loads.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Documents;
using System.Numerics;

namespace gemini_ui;

/// <summary>
/// Subscribers receive the slider's double value narrowed to float.
/// </summary>
public delegate void PaintInsideColorMarginChangedHandler(float colorMargin);
public delegate void PaintInsideTransparentAreasOnlyChangedHandler(bool transparentAreasOnly);
public sealed partial class PaintInsideOptions: UserControl
{
    public event PaintInsideColorMarginChangedHandler PaintInsideColorMarginChangedEvent;
    public event PaintInsideTransparentAreasOnlyChangedHandler PaintInsideTransparentAreasOnlyChangedEvent;

    public PaintInsideOptions()
    {
        this.InitializeComponent();
        this.Loaded += PaintInsideOptionsLoaded;
    }

    public void SetColorMarginVisibility(Visibility visibility)
    {
        _colorMarginHeader.Visibility = visibility;
        _colorMarginSlider.Visibility = visibility;
    }

    public void SetTransparentAreasOnlyHeader(string transparentAreasOnlyHeader)
    {
        _transparentAreasOnlyText.Text = transparentAreasOnlyHeader;
    }

    public void SetColorMarginHeader(string colorMarginHeader)
    {
        _textColorMargin.Text = colorMarginHeader;
    }

    public void SetTransparentAreasOnly(bool transparentAreasOnly)
    {
        _transparentAreasOnlySwitch.IsOn = transparentAreasOnly;
    }

    public void SetColorMarginValue(float colorMarginValue)
    {
        _colorMarginSlider.Value = colorMarginValue;
        // Shows the raw value, so 12.5 appears as "12.5", while user drags display truncated whole
        // numbers.
        _currValue.Text = $"{colorMarginValue}";
    }

    private void PaintInsideOptionsLoaded(object sender, RoutedEventArgs e)
    {
        // Set Color Margin slider initial configuration
        _colorMarginSlider.Minimum = 0.0;
        _colorMarginSlider.Maximum = 255.0;
        _colorMarginSlider.Variant = SpectrumSliderVariant.Filled;

        // Workaround to force the width of the panel in the Visual Layer
        _baseStackPanel.Width = 256;
    }

    private void OnSliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
    {
        // The int cast truncates for display only, so 37.9 shows "37" but subscribers still
        // receive 37.9.
        _currValue.Text = $"{(int)_colorMarginSlider.Value}";
        PaintInsideColorMarginChangedEvent?.Invoke((float)_colorMarginSlider.Value);
    }

    private void TransparentAreasOnlySwitchToggled(object sender, RoutedEventArgs e)
    {
        // IsOn is read inside the Toggled handler, so subscribers get the state after the change;
        // with no subscribers nothing is raised.
        PaintInsideTransparentAreasOnlyChangedEvent?.Invoke(_transparentAreasOnlySwitch.IsOn);
    }
}
