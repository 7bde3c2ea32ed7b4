using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using System;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation.Collections;

namespace gemini_ui;

// Create a delegate for handling the value changed event
public delegate void FillControlSliderValueChangedHandler(float value);
public delegate void FillControlToggleSwitchValueChangedHandler(bool value);

public sealed partial class FillControlOptions : UserControl
{
    #region Fields
    public event FillControlSliderValueChangedHandler FillControlSliderValueChangedEvent;
    public event FillControlToggleSwitchValueChangedHandler FillControlPreserveTransparencyChangedEvent;
    public event FillControlToggleSwitchValueChangedHandler FillControlContiguousChangedEvent;
    #endregion

    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    public FillControlOptions()
    {
        InitializeComponent();
        // The range is set here so a host value set before load is checked against 0 to 255.
        _colorMarginSlider.Minimum = 0;
        _colorMarginSlider.Maximum = 255;
        // The rest of the slider setup waits for Loaded, when the template parts exist.
        Loaded += FillControlOptionsLoaded;
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Sets the vibisility for the color margins for the fill options.
    /// </summary>
    /// <param name="visibility">The new visibility</param>
    public void SetColorMarginVisibility(Visibility visibility)
    {
        // The header and slider are hidden together so the value label never shows without its
        // slider.
        _colorMarginHeader.Visibility = visibility;
        _colorMarginSlider.Visibility = visibility;
    }

    /// <summary>
    /// Sets the header for the color margins
    /// </summary>
    /// <param name="colorMarginHeader">The color margin header</param>
    public void SetColorMarginHeader(String colorMarginHeader)
    {
        _textColorMargin.Text = colorMarginHeader;
    }

    /// <summary>
    /// Sets the header for the preserve transparency
    /// </summary>
    /// <param name="preserveTransparencyHeader">The preserve transparency header text</param>
    public void SetPreserveTransparencyHeader(String preserveTransparencyHeader)
    {
        _preserveTransparencyText.Text = preserveTransparencyHeader;
    }

    /// <summary>
    /// Sets the header for Contiguous
    /// </summary>
    /// <param name="contiguousHeader">The contiguous header text</param>
    public void SetContiguousHeader(String contiguousHeader)
    {
        _contiguousText.Text = contiguousHeader;
    }

    /// <summary>
    /// Sets the value in the Fill Tolerance slider
    /// </summary>
    /// <param name="fillToleranceValue">The value to set the slider to</param>
    public void SetFillToleranceValue(float fillToleranceValue)
    {
        // A value outside the slider range is coerced by the slider, and the label below shows
        // the coerced value.
        _colorMarginSlider.Value = fillToleranceValue;
        _currValue.Text = $"{(float)_colorMarginSlider.Value}";
    }

    /// <summary>
    /// Sets the value in the Preserve Transparency switch
    /// </summary>
    /// <param name="fillPreserveTransparencyValue">The value to set the switch</param>
    public void SetFillPreserveTransparencyValue(Boolean fillPreserveTransparencyValue)
    {
        // Setting IsOn from code raises Toggled, so the host also receives
        // FillControlPreserveTransparencyChangedEvent for its own change.
        _preserveTransparencySwitch.IsOn = fillPreserveTransparencyValue;
    }

    /// <summary>
    /// Sets the value in the Contiguos switch
    /// </summary>
    /// <param name="fillContiguousValue">The value to set the switch</param>
    public void SetFillContiguousValue(Boolean fillContiguousValue)
    {
        // Raises FillControlContiguousChangedEvent in the same way when the value changes.
        _contiguousSwitch.IsOn = fillContiguousValue;
    }

    /// <summary>
    /// Collapsed removes the row from the layout instead of leaving an empty gap.
    /// </summary>
    public void SetFillPreserveTransparencyVisbility(bool visible)
    {
        _preserveTransparencyContainer.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
    }
    public void SetFillContiguousVisbility(bool visible)
    {
        _contiguousContainer.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
    }

    #endregion

    #region Event Triggers
    /// <summary>
    /// Event for the Loading event of the control to initialize the view
    /// </summary>
    /// <param name="sender">Event Sender</param>
    /// <param name="e">Event Data</param>
    private void FillControlOptionsLoaded(Object sender, RoutedEventArgs e)
    { 
        // The range is also set in the constructor, so a value set before load is already
        // checked against 0 to 255.
        _colorMarginSlider.Minimum = 0;
        _colorMarginSlider.Maximum = 255;
        _colorMarginSlider.Variant = SpectrumSliderVariant.Standard;
        // The panel width is fixed at 256 so the 0 to 255 slider has one pixel per step.
        _baseStackPanel.Width = 256;
    }

    ///<summary>
    /// Event handler for the value change event for the slider. Displays a value and trigger an event
    ///</summary>
    ///<param name="sender">The control that triggered the event</param>
    ///<param name="e">The event data</param> 
    private void OnSliderValueChanged(Object sender, RangeBaseValueChangedEventArgs e)
    {
        // Shows the integer part, while SetFillToleranceValue writes the raw float, so the label
        // can read "12.5" after a host call but "12" after a drag of the same value.
        _currValue.Text = $"{((int)_colorMarginSlider.Value)}";
        // Setting Value from the host also raises ValueChanged, so calling SetFillToleranceValue
        // notifies FillControlSliderValueChangedEvent too. A host that handles this event by
        // calling SetFillToleranceValue may see the event again; this is only skipped when the
        // slider reports no change in value.
        FillControlSliderValueChangedEvent?.Invoke((float)_colorMarginSlider.Value);
    }

    /// <summary>
    /// Event for the Preserve Transparency Switch Changed event. Triggers an external event
    /// </summary>
    /// <param name="sender">Event Sender</param>
    /// <param name="e">Event Data</param>
    private void PreserveTransparencySwitchToggled(object sender, RoutedEventArgs e)
    {
        FillControlPreserveTransparencyChangedEvent?.Invoke(_preserveTransparencySwitch.IsOn);
    }

    /// <summary>
    /// Event for the Contiguous Switch Changed event. Triggers an exernal event
    /// </summary>
    /// <param name="sender">Event Sender</param>
    /// <param name="e">Event Data</param>
    private void ContiguousSwitchToggled(object sender, RoutedEventArgs e)
    {
        FillControlContiguousChangedEvent?.Invoke(_contiguousSwitch.IsOn);
    }
    #endregion
}
