/*
 * Shows a command bar above the on-screen keyboard and reports button taps to whoever subscribes.
 * Text-editing buttons share one click handler that maps each element's Tag string to an enum
 * value and raises a single event, while the style-text button raises its own parameterless event.
 * The host sets the bar's state from outside: which buttons show for the current selection,
 * whether paste is enabled, the localized style label, and the vertical position for the keyboard
 * height.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;

namespace gemini_ui;

public enum TextCommandBarButtonType
{
    None,
    TextCommandBarCutButton,
    TextCommandBarCopyButton,
    TextCommandBarPasteButton,
    TextCommandBarUndoButton,
    TextCommandBarRedoButton
}

public sealed partial class TextKeyboardCommandBarView : CommandBar
{
    public delegate void TextCommandBarButtonsTapped(TextCommandBarButtonType type);
    public delegate void StyleTextButtonTap();

    public event TextCommandBarButtonsTapped TextCommandBarButtonsTappedEvent;
    public event StyleTextButtonTap StyleTextButtonTapEvent;

    public TextKeyboardCommandBarView()
    {
        this.InitializeComponent();
    }

    public void StyleTextButtonClick(object sender, RoutedEventArgs e)
    {
        StyleTextButtonTapEvent?.Invoke();
    }
    /// <summary>
    /// A Tag that matches none of the cases leaves the type as None, and that value is still raised
    /// to subscribers.
    /// </summary>
    private void TextCommandBarButtonClick(object sender, RoutedEventArgs e)
    {
        TextCommandBarButtonType type = TextCommandBarButtonType.None;
        switch ((string)((FrameworkElement)sender).Tag)
        {
            case "Cut":
                type = TextCommandBarButtonType.TextCommandBarCutButton;
                break;
            case "Copy":
                type = TextCommandBarButtonType.TextCommandBarCopyButton;
                break;
            case "Paste":
                type = TextCommandBarButtonType.TextCommandBarPasteButton;
                break;
            case "Undo":
                type = TextCommandBarButtonType.TextCommandBarUndoButton;
                break;
            case "Redo":
                type = TextCommandBarButtonType.TextCommandBarRedoButton;
                break;
        }

        TextCommandBarButtonsTappedEvent?.Invoke(type);
    }

    /// <summary>
    /// Cut and copy are swapped with undo and redo, so the two pairs are never visible at the same
    /// time; paste is left as it is.
    /// </summary>
    public void ToggleIconsOnTextSelection(bool isSelected)
    {
        if (isSelected)
        {
            cutButton.Visibility = Visibility.Visible;
            copyButton.Visibility = Visibility.Visible;
            undoButton.Visibility = Visibility.Collapsed;
            redoButton.Visibility = Visibility.Collapsed;
            return;
        }

        cutButton.Visibility = Visibility.Collapsed;
        copyButton.Visibility = Visibility.Collapsed;
        undoButton.Visibility = Visibility.Visible;
        redoButton.Visibility = Visibility.Visible;
    }

    public void EnablePasteButton(bool canPaste)
    {
        pasteButton.IsEnabled = canPaste;
    }

    public void SetStyleTextButtonContent()
    {
        _styleTextButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_TEXT_COMMAND_BAR_STYLE_TEXT");
    }

    /// <summary>
    /// The top margin is the page height minus 40, minus the keyboard height; for example, a page
    /// height of 800 and a keyboard height of 300 give gridY 760 and a top margin of 460.
    /// </summary>
    public void AlignCommandBarWithKeyboard(double height)
    {
        double gridHeight = 40;
        double gridY = XamlUtils.PageHeight - gridHeight;
        _textKeyBoardCommandBar.Margin = new Thickness(0, gridY - height, 0, 0);
    }
}
