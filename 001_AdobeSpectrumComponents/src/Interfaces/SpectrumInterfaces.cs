using Adobe.SpectrumComponents.Utils.Enums;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace Adobe.SpectrumComponents.Interfaces
{
    /// <summary>
    /// Receives the events of a SpectrumTextField (or of the text field in a SpectrumSlider or
    /// SpectrumComboBox) to format or validate its text.
    /// </summary>
    public interface ISpectrumTextFieldFormatter
    {
        void OnTextFieldLoaded(object sender, RoutedEventArgs e);
        void OnTextChanged(object sender, TextChangedEventArgs e);
        void OnTextChanging(object sender, TextBoxTextChangingEventArgs e);
        void OnKeyDown(object sender, KeyRoutedEventArgs e);
        void OnKeyUp(object sender, KeyRoutedEventArgs e);
        void OnTextFieldGotFocus(object sender, RoutedEventArgs e);
        void OnTextFieldLostFocus(object sender, RoutedEventArgs e);
    }

    /// <summary>
    /// A control whose popover is configured through SpectrumPopoverProperties.
    /// </summary>
    public interface ISpectrumPopover
    {
        void OnPopoverPropertiesChanged(string property);
    }

    /// <summary>
    /// Supplies the colour that a colour control's loupe shows.
    /// </summary>
    public interface ISpectrumColorLoupe
    {
        Windows.UI.Color SetLoupeColor();
    }

    /// <summary>
    /// Writes the text that a SpectrumSlider shows for its value into the given element.
    /// </summary>
    public interface ISpectrumSliderValueFormatter
    {
        void SetFormattedText(double value, SpectrumEventType eventType, FrameworkElement element);
    }
}
