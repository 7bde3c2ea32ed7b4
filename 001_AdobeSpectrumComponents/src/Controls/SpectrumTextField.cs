using System;
using Adobe.SpectrumComponents.Interfaces;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Enums;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.System;
using WinRT.Interop;

namespace Adobe.SpectrumComponents.Controls;

/// <summary>
/// Represents a single line, rich text editor control for reading and WRITING plain text.
/// This simply wraps the <see cref="TextBox"/> to extend its properties and functionalities in order to maintain theming consistency.
/// </summary>
[TemplatePart(Name = PartContentElement, Type = typeof(ScrollViewer))]
[TemplatePart(Name = PartDisplayTextContentPresenter, Type = typeof(TextBlock))]
[TemplatePart(Name = PartPlaceholderTextContentPresenter, Type = typeof(TextBlock))]
[TemplatePart(Name = PartErrorIcon, Type = typeof(BitmapIcon))]
[TemplatePart(Name = PartControlGrid, Type = typeof(Grid))]
[TemplatePart(Name = PartValidationIcon, Type = typeof(BitmapIcon))]
[TemplatePart(Name = PartClearButton, Type = typeof(SpectrumActionButton))]
public sealed class SpectrumTextField : TextBox
{

    /// <summary>
    /// Represents the error message shown in the tooltip of the error icon.
    /// </summary>
    public string TooltipErrorMessage
    {
        get => (string)GetValue(TooltipErrorMessageProperty);
        set => SetValue(TooltipErrorMessageProperty, value);
    }

    /// <summary>
    /// Represents thumbnail url displayed on the left hand side of the textbox.
    /// </summary>
    public Uri HeaderIcon
    {
        get => (Uri)GetValue(HeaderIconProperty);
        set => SetValue(HeaderIconProperty, value);
    }

    /// <summary>
    /// Represents the position of the label in the textfield.
    /// </summary>
    public SpectrumLabelPosition LabelPosition
    {
        get => (SpectrumLabelPosition)GetValue(LabelPositionProperty);
        set => SetValue(LabelPositionProperty, value);
    }

    /// <summary>
    /// Represents whether the textfield is renders a border or not.
    /// </summary>
    public bool IsQuiet
    {
        get => (bool)GetValue(IsQuietProperty);
        set => SetValue(IsQuietProperty, value);
    }

    /// <summary>
    /// Represents the state of the textfield.
    /// </summary>
    public SpectrumTextFieldState State
    {
        get => (SpectrumTextFieldState)GetValue(StateProperty);
        set => SetValue(StateProperty, value);
    }

    /// <summary>
    /// Represents the formatter which intends to make modification on its only format.
    /// </summary>
    public ISpectrumTextFieldFormatter Formatter
    {
        get => (ISpectrumTextFieldFormatter)GetValue(FormatterProperty);
        set => SetValue(FormatterProperty, value);
    }

    /// <summary>
    /// Represents text box will select all the text when first get focus or not.
    /// </summary>
    public bool WillSelectAllWhenFocused
    {
        get => (bool)GetValue(WillSelectAllWhenFocusedProperty);
        set => SetValue(WillSelectAllWhenFocusedProperty, value);
    }

    /// <summary>
    /// Represents whether the text field has a clear button set or not by default.
    /// </summary>
    public bool IsClearButtonEnabled { get; set; } = false;

    // Internal

    internal bool IsPointerOver { get; private set; } = false;

    //  Private

    private static readonly DependencyProperty IsQuietProperty = DependencyProperty.Register("IsQuiet", typeof(bool), typeof(SpectrumTextField), new PropertyMetadata(false, (d, e) => ((SpectrumTextField)d).UpdateStyleNeeded()));
    /// <summary>
    /// This is the only registration that is internal; the other dependency properties are private.
    /// </summary>
    internal static readonly DependencyProperty LabelPositionProperty = DependencyProperty.Register("LabelPosition", typeof(SpectrumLabelPosition), typeof(SpectrumTextField), new PropertyMetadata(SpectrumLabelPosition.Top, (d, e) => ((SpectrumTextField)d).UpdateStyleNeeded()));
    private static readonly DependencyProperty WillSelectAllWhenFocusedProperty = DependencyProperty.Register("WillSelectAllWhenFocused", typeof(bool), typeof(SpectrumTextField), new PropertyMetadata(true));
    private static readonly DependencyProperty StateProperty = DependencyProperty.Register("State", typeof(SpectrumTextFieldState), typeof(SpectrumTextField), new PropertyMetadata(SpectrumTextFieldState.Default, (d, e) => ((SpectrumTextField)d).OnStatePropertyChanged(e)));
    private static readonly DependencyProperty FormatterProperty = DependencyProperty.Register("Formatter", typeof(ISpectrumTextFieldFormatter), typeof(SpectrumTextField), new PropertyMetadata(null));
    private static readonly DependencyProperty HeaderIconProperty = DependencyProperty.Register("HeaderIcon", typeof(Uri), typeof(SpectrumTextField), new PropertyMetadata(null));
    private static readonly DependencyProperty TooltipErrorMessageProperty = DependencyProperty.Register("TooltipErrorMessage", typeof(string), typeof(SpectrumTextField), new PropertyMetadata(string.Empty));

    private const string PartContentElement = "ContentElement";
    private const string PartDisplayTextContentPresenter = "DisplayTextContentPresenter";
    private const string PartPlaceholderTextContentPresenter = "PlaceholderTextContentPresenter";
    private const string PartErrorIcon = "ErrorIcon";
    private const string PartControlGrid = "ControlGrid";
    private const string PartValidationIcon = "ValidationIcon";
    private const string PartErrorIconGrid = "ErrorIconGrid";
    private const string PartClearButton = "ClearButton";
    private const string PartClearButtonGrid = "ClearButtonGrid";
    private ScrollViewer content;
    private TextBlock displayContent;
    private TextBlock placeholder;

    private BitmapIcon errorIcon;
    private Grid errorIconGrid;
    private Grid controlPanel;

    private BitmapIcon validIcon;

    private SpectrumFlyoutTooltip tooltip;

    private Grid clearButtonGrid;
    private SpectrumActionButton clearButton;

    private SpectrumInputEventContainer<PointerEventHandler> _eventContainer = new SpectrumInputEventContainer<PointerEventHandler>();

    public SpectrumTextField()
    {
        DefaultStyleKey = typeof(SpectrumTextField);

        // These are static events, so the theme manager keeps a reference to every instance;
        // nothing in this class ever unsubscribes them.
        SpectrumThemeManager.ScaleChanged += OnSpectrumThemeChanged;
        SpectrumThemeManager.ThemeChanged += OnSpectrumThemeChanged;

        Loaded += OnSpectrumTextFieldLoaded;
        Unloaded += OnSpectrumTextFieldUnloaded;
    }

    /// <summary>
    /// Sets focus to the first visible and enabled element in the tab order in element or one of its child elements, using Programmatic focus strategy.
    /// </summary>
    /// <returns>True if focus moved to an element in element or one of its child elements; otherwise, false. </returns>
    public bool SetDefaultFocus()
    {
        return Focus(FocusState.Programmatic);
    }

    /// <summary>
    /// Gets a value that declares whether UIElement identifies when a left <see cref="PointerPressed"/> event is directed to a bubbling or tunneling routed event.
    /// <br/>
    /// This is a custom event implementation which will trigger when any button listed below was clicked:
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.LeftButtonPressed"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.RightButtonPressed"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.MiddleButtonPressed"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.XButton1Pressed"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.XButton2Pressed"/>
    /// </summary>
    public new event PointerEventHandler PointerPressed
    {
        // The final argument, true, registers the handler with handledEventsToo, so it still runs
        // after the TextBox has marked pointer input as handled.
        add => _eventContainer.AddEvent(this, UIElement.PointerPressedEvent, value, true);
        remove => _eventContainer.RemoveEvent(this, UIElement.PointerPressedEvent, value);
    }

    /// <summary>
    /// Gets a value that declares whether <see cref="UIElement"/> can block v routed event and prevent it from being raised again.
    /// This is a custom event implementation which will trigger when a pointer is within the platform-specific hit test area of UIElement.
    /// In contrast to <see cref="UIElement.PointerEntered"/>, this event will not be triggered by re-layout after control first initialized, neither quit due to a already-therein pointer release.
    /// And it will trigger whenever user pressed down bottom button listed below.
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.LeftButtonPressed"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.RightButtonPressed"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.MiddleButtonPressed"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.XButton1Pressed"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.XButton2Pressed"/>
    /// <br/>
    /// As a result, the original <see cref="UIElement.PointerEntered" /> event lost its meaning in this control.
    /// </summary>
    public new event PointerEventHandler PointerEntered
    {
        add => _eventContainer.AddEvent(this, UIElement.PointerEnteredEvent, value, true);
        remove => _eventContainer.RemoveEvent(this, UIElement.PointerEnteredEvent, value);
    }

    /// <summary>
    /// Gets a value that declares whether UIElement identifies when a left <see cref="PointerReleased"/> event is directed to a bubbling or tunneling routed event.
    /// <br/>
    /// This is a custom event implementation which will trigger when any button listed below was clicked:
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.LeftButtonReleased"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.RightButtonReleased"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.MiddleButtonReleased"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.XButton1Released"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.XButton2Released"/>
    /// </summary>
    public new event PointerEventHandler PointerReleased
    {
        add => _eventContainer.AddEvent(this, UIElement.PointerReleasedEvent, value, true);
        remove => _eventContainer.RemoveEvent(this, UIElement.PointerReleasedEvent, value);
    }

    /// <summary>
    /// Gets a value that declares whether <see cref="UIElement"/> can block v routed event and prevent it from being raised again.
    /// This is a custom event implementation which will trigger when a pointer is within the platform-specific hit test area of UIElement.
    /// In contrast to <see cref="UIElement.PointerExited"/>, this event will not be triggered by re-layout after control first initialized, neither quit due to a already-therein pointer release.
    /// And it will trigger whenever user release a previously pressed down bottom button listed below.
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.LeftButtonReleased"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.RightButtonReleased"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.MiddleButtonReleased"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.XButton1Released"/>
    /// <br/>
    /// <see cref="PointerPoint.PointerUpdateKind.XButton2Released"/>
    /// <br/>
    /// As a result, the original <see cref="UIElement.PointerExited" /> event lost its meaning in this control.
    /// </summary>
    public new event PointerEventHandler PointerExited
    {
        add => _eventContainer.AddEvent(this, UIElement.PointerExitedEvent, value, true);
        remove => _eventContainer.RemoveEvent(this, UIElement.PointerExitedEvent, value);
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        InitializeHandlers();

        content = GetTemplateChild(PartContentElement) as ScrollViewer;
        displayContent = GetTemplateChild(PartDisplayTextContentPresenter) as TextBlock;
        placeholder = GetTemplateChild(PartPlaceholderTextContentPresenter) as TextBlock;
        errorIcon = GetTemplateChild(PartErrorIcon) as BitmapIcon;
        clearButtonGrid = GetTemplateChild(PartClearButtonGrid) as Grid;
        controlPanel = GetTemplateChild(PartControlGrid) as Grid;
        errorIconGrid = GetTemplateChild(PartErrorIconGrid) as Grid;

        if (errorIcon != null)
        {
            errorIcon.PointerEntered += OnErrorIconPointerEntered;
            errorIcon.PointerExited += OnErrorIconPointerExited;
        }

        clearButton = GetTemplateChild(PartClearButton) as SpectrumActionButton;
        if (clearButton != null)
        {
            clearButton.ActionClick += OnClearButtonActionClick;
        }

        validIcon = GetTemplateChild(PartValidationIcon) as BitmapIcon;

        if (content != null)
        {
            // The editable ScrollViewer starts collapsed; only the display TextBlock shows until
            // the field receives focus.
            content.Visibility = Visibility.Collapsed;
        }

        // A local Style means the caller chose the look, so the template-driven restyle is
        // skipped; with no local Style, UpdateStyle assigns one and calls ApplyTemplate, which
        // re-enters this method, and from then on ReadLocalValue returns that Style, so the check
        // also stops the re-entry from restyling again.
        if (ReadLocalValue(StyleProperty) == DependencyProperty.UnsetValue)
        {
            UpdateStyle();
            UpdateState();
        }
    }

    /// <summary>
    /// Event handler for when the clear button is clicked. Clears the text field.
    /// </summary>
    private void OnClearButtonActionClick(object sender, RoutedEventArgs e)
    {
        // Clear the text field
        Text = string.Empty;
        
        if (content == null || displayContent == null)
        {
            return;
        }
        
        // The ScrollViewer's minimum width is reset to 1 after clearing the text.
        content.MinWidth = 1;
    }

    /// <summary>
    /// Shows clear button when CLEAR button set is enabled and presents the parent "<see cref="SpectrumTextField"/>" control.
    /// </summary>
    public void ShowClearButton()
    {
        if (clearButton != null)
        {
            if (IsClearButtonEnabled == true)
            {
                // The clear button takes the space to the right, so the Valid or Error icon's
                // right margin is set to zero. Quiet fields keep their margins.
                clearButtonGrid.Visibility = Visibility.Visible;
                if (IsQuiet)
                {
                    return;
                }

                switch (State)
                {
                    case SpectrumTextFieldState.Valid:
                        // These branches assume the validation icon and error grid parts exist
                        // whenever the clear button part does.
                        var validIconMargin = validIcon.Margin;
                        validIconMargin.Right = 0;
                        validIcon.Margin = validIconMargin;
                        break;
                    case SpectrumTextFieldState.Error:
                        var errorIconMargin = errorIconGrid.Margin;
                        errorIconMargin.Right = 0;
                        errorIconGrid.Margin = errorIconMargin;
                        break;
                }
            }
        }
    }

    private void SetTooltip()
    {
        // An empty message never creates a tooltip, so an error state with no message shows the
        // icon and no flyout. The existing tooltip instance is reused and only its text is
        // refreshed.
        if (TooltipErrorMessage == string.Empty)
        {
            return;
        }

        if (tooltip == null)
        {
            tooltip = new SpectrumFlyoutTooltip();
        }

        tooltip.Type = SpectrumToolTipType.Negative;
        tooltip.Text = TooltipErrorMessage;
    }

    private void OnErrorIconPointerExited(object sender, PointerRoutedEventArgs e)
    {
        HideTooltip();
    }

    private void HideTooltip()
    {
        if (tooltip != null)
        {
            tooltip.Hide();
        }
    }

    private void ShowTooltip()
    {
        // Tooltip will only visible when error state, if some bug or unknown incident triggered ShowTooltip function under other state, leave it alone should be a fine strategy.
        if (tooltip != null && State == SpectrumTextFieldState.Error)
        {
            tooltip.ShowAt(errorIconGrid);
        }
    }

    private void OnErrorIconPointerEntered(object sender, PointerRoutedEventArgs e)
    {
        // Below that platform level the tooltip opens only for a mouse pointer, not for touch or
        // pen.
        if (SpectrumApiInformationHelper.IsRS5UpdateOrAbove)
        {
            ShowTooltip();
        }
        else if (e.Pointer?.PointerDeviceType == PointerDeviceType.Mouse)
        {
            ShowTooltip();
        }
    }

    private void OnSpectrumTextFieldLoaded(object sender, RoutedEventArgs e)
    {
        if (Formatter != null)
        {
            Formatter.OnTextFieldLoaded(sender, e);
        }
    }

    private void OnSpectrumTextFieldUnloaded(object sender, RoutedEventArgs e)
    {
        // The routed handlers held by the container stay when the control unloads, including
        // the ones InitializeHandlers added, so pointer events keep working after a reload.
    }

    private void OnSpectrumTextFieldTextChanged(object sender, TextChangedEventArgs e)
    {
        if (Formatter != null)
        {
            Formatter.OnTextChanged(sender, e);
        }
    }

    private void OnSpectrumTextFieldTextChanging(TextBox sender, TextBoxTextChangingEventArgs args)
    {
        // The clear button appears only when there is text and the feature is enabled; otherwise
        // it is hidden and the state icon margin is restored.
        if (!(string.IsNullOrEmpty(Text)) && (clearButton != null) && (IsClearButtonEnabled == true))
        {
            ShowClearButton();
        }
        else if (clearButton != null)
        {
            HideClearButton();
        }

        if (Formatter != null)
        {
            Formatter.OnTextChanging(sender, args);
        }
    }

    private void InitializeHandlers()
    {
        // These four use the custom events declared above, so each call registers through
        // _eventContainer with handledEventsToo set to true. Since OnApplyTemplate can run more
        // than once, each run adds another subscription, whereas the focus, text and key handlers
        // below are removed before being added so they stay single.
        PointerEntered += OnPointerEnteredEventHandler;
        PointerExited += OnPointerExitedEventHandler;
        // Pressing counts as entering and releasing as leaving, so the placeholder brush tracks
        // button presses as well as pointer movement.
        PointerPressed += OnPointerEnteredEventHandler;
        PointerReleased += OnPointerExitedEventHandler;

        // Each remove-then-add pair keeps exactly one subscription, no matter how many times the
        // template is applied.
        GotFocus -= OnSpectrumTextFieldGotFocus;
        GotFocus += OnSpectrumTextFieldGotFocus;

        LostFocus -= OnSpectrumTextFieldLostFocus;
        LostFocus += OnSpectrumTextFieldLostFocus;

        LosingFocus -= OnSpectrumTextFieldLosingFocus;
        LosingFocus += OnSpectrumTextFieldLosingFocus;

        GettingFocus -= OnSpectrumTextFieldGettingFocus;
        GettingFocus += OnSpectrumTextFieldGettingFocus;

        TextChanged -= OnSpectrumTextFieldTextChanged;
        TextChanged += OnSpectrumTextFieldTextChanged;

        TextChanging -= OnSpectrumTextFieldTextChanging;
        TextChanging += OnSpectrumTextFieldTextChanging;

        KeyDown -= OnSpectrumTextFieldKeyDown;
        KeyDown += OnSpectrumTextFieldKeyDown;

        KeyUp -= OnSpectrumTextFieldKeyUp;
        KeyUp += OnSpectrumTextFieldKeyUp;
    }

    private void OnSpectrumTextFieldGettingFocus(UIElement sender, GettingFocusEventArgs args)
    {
        if (IsClearButtonEnabled == true)
        {
            if (!(string.IsNullOrEmpty(Text)))
            {
                ShowClearButton();
            }
        }
    }

    private void OnSpectrumTextFieldLosingFocus(UIElement sender, LosingFocusEventArgs args)
    {
        // While the error tooltip is open, focus is held in the field so that the flyout does not
        // take focus away. Tab closes the tooltip in KeyDown first, which lets keyboard navigation
        // continue.
        if (tooltip != null && tooltip.IsOpen)
        {
            // TryCancel is used where the platform reports support for it; otherwise the Cancel
            // flag is set.
            if (SpectrumApiInformationHelper.IsRS4UpdateOrAbove)
            {
                args.TryCancel();
            }
            else
            {
                args.Cancel = true;
            }
        }
        else
        {
            // When focus leaves by keyboard, any tooltip left over from a keyboard focus is
            // closed.
            if (args.FocusState == FocusState.Keyboard)
            {
                HideTooltip();
            }
        }
    }

    private void OnSpectrumTextFieldKeyUp(object sender, KeyRoutedEventArgs e)
    {
        if (Formatter != null)
        {
            Formatter.OnKeyUp(sender, e);
        }
    }

    private void OnSpectrumTextFieldKeyDown(object sender, KeyRoutedEventArgs e)
    {
        // Tooltip will interfere key focus transfer between textfield and other item, so we should close it when user wants to navigate focused item.
        if (e.Key == VirtualKey.Tab && tooltip != null && tooltip.IsOpen)
        {
            HideTooltip();
        }

        if (Formatter != null)
        {
            Formatter.OnKeyDown(sender, e);
        }
    }


    public void HideClearButton()
    {
        if (clearButton != null)
        {
            // Visibility is changed through clearButtonGrid even though only clearButton was
            // checked, so both must be present in the template.
            clearButtonGrid.Visibility = Visibility.Collapsed;
            if (IsQuiet)
            {
                return;
            }

            var borderLength = (Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesDefaultBorderSize");

            var paddingRightLength = ((Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultDimensionsPaddingX")).Right;
            // Icon gap equals horizontal padding minus border width. For example, a right padding
            // of 12 and a border of 1 leave an 11 px gap to the edge.
            var spaceBetweenTextAndClearButton = paddingRightLength - borderLength.Right;

            switch (State)
            {
                case SpectrumTextFieldState.Valid:
                    var validIconMargin = validIcon.Margin;
                    validIconMargin.Right = spaceBetweenTextAndClearButton;
                    validIcon.Margin = validIconMargin;
                    break;

                case SpectrumTextFieldState.Error:
                    var errorIconMargin = errorIconGrid.Margin;
                    errorIconMargin.Right = spaceBetweenTextAndClearButton;
                    errorIconGrid.Margin = errorIconMargin;
                    break;
            }
        }
    }
    private void OnSpectrumTextFieldLostFocus(object sender, RoutedEventArgs e)
    {
        GoToUnfocusState();

        if (content != null)
        {
            // Scrolling back to offset zero, with animation disabled, makes the start of the text
            // show the next time the field is displayed.
            content.ChangeView(0, null, null, true);
            content.Visibility = Visibility.Collapsed;
        }

        if (displayContent != null)
        {
            displayContent.Visibility = Visibility.Visible;
        }

        // The clear button is hidden whenever focus is lost; GettingFocus shows it again only if
        // the text is not empty.
        HideClearButton();

        if (Formatter != null)
        {
            Formatter.OnTextFieldLostFocus(sender, e);
        }
    }

    private void OnSpectrumTextFieldGotFocus(object sender, RoutedEventArgs e)
    {
        // Keyboard focus always selects all text and opens the error tooltip, even when
        // WillSelectAllWhenFocused is false. Pointer focus selects all text only when that flag is
        // set.
        if (FocusState == FocusState.Keyboard)
        {
            SelectAll();
            ShowTooltip();
        }

        if (WillSelectAllWhenFocused)
        {
            SelectAll();
        }

        if (content != null)
        {
            content.Visibility = Visibility.Visible;
        }

        if (displayContent != null)
        {
            displayContent.Visibility = Visibility.Collapsed;
        }

        // If the pointer is already over the field when focus arrives, the hover placeholder brush
        // is replaced by the focus brush.
        if (IsPointerOver && placeholder != null)
        {
            placeholder.Foreground = SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesKeyFocusPlaceholderTextColor") as SolidColorBrush;
        }

        if (Formatter != null)
        {
            Formatter.OnTextFieldGotFocus(sender, e);
        }

        // Any failure to get or show the touch keyboard is swallowed, so a host without an input
        // pane still receives focus normally.
        try
        {
            var inputPane = Windows.UI.ViewManagement.InputPaneInterop.GetForWindow(WindowNative.GetWindowHandle(SpectrumUIHelper.GetHostWindow()));
            inputPane?.TryShow();
        }
        catch (Exception)
        {

        }
    }

    private void OnSpectrumThemeChanged(object sender, RoutedEventArgs e)
    {
        UpdateStyleNeeded();
    }

    private void OnPointerPressedEventHandler(object sender, PointerRoutedEventArgs e)
    {
        // This handler is never subscribed in InitializeHandlers, and GoToUnfocusState has an
        // empty body.
        if (FocusState == FocusState.Keyboard)
        {
            GoToUnfocusState();
        }
    }

    private void OnPointerEnteredEventHandler(object sender, PointerRoutedEventArgs e)
    {
        IsPointerOver = true;

        if (placeholder != null)
        {
            placeholder.Foreground = SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesHoverPlaceholderTextColor") as SolidColorBrush;
        }
    }

    private void OnPointerExitedEventHandler(object sender, PointerRoutedEventArgs e)
    {
        IsPointerOver = false;
        if (placeholder != null)
        {
            placeholder.Foreground = SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesDefaultPlaceholderTextColor") as SolidColorBrush;
        }
    }

    private void GoToUnfocusState()
    {
    }

    private void UpdateStyleNeeded()
    {
        UpdateStyle();
        UpdateState();
    }

    private void OnStatePropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        // The values are compared by object identity, because the enum values are boxed; the
        // handler only fires on a change anyway.
        if (e.OldValue == e.NewValue)
        {
            return;
        }

        UpdateState();
    }

    internal void SetMargins()
    {
        if (content == null || displayContent == null || placeholder == null)
        {
            return;
        }

        var paddingLeftLength = ((Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultDimensionsPaddingX")).Left;
        // The text margin sits one unit inside the padding. For example, a left padding of 12
        // gives a margin of 11.
        var labelMarginHorizontalLength = paddingLeftLength - 1;
        var labelMarginAdornmentRightLength = 0d;

        var paddingRightLength = ((Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultDimensionsPaddingX")).Right;
        var borderLength = (Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesDefaultBorderSize");
        var labelMarginAdornmentLeftLength = paddingLeftLength - borderLength.Left;

        var labelMarginTopLength = 3d;

        // The bottom margin is 4 at the Desktop (medium) scale and 2 at any other scale.
        var labelMarginBottomLength = SpectrumThemeManager.GetSpectrumScale() == SpectrumScale.Desktop ? 4 : 2;

        switch (State)
        {
            case SpectrumTextFieldState.Default:
                // Without a clear button, the right padding goes on the text content. With one,
                // the button supplies the right edge, so the right margin is zero.
                if (IsClearButtonEnabled == false)
                {
                    content.Margin = IsQuiet ? SpectrumThicknessHelper.FromLengths(0, 0, 0, labelMarginTopLength) : SpectrumThicknessHelper.FromLengths(labelMarginHorizontalLength, 0, labelMarginHorizontalLength, labelMarginBottomLength);
                    labelMarginAdornmentRightLength = paddingRightLength - borderLength.Right;
                }
                else
                {
                    content.Margin = IsQuiet ? SpectrumThicknessHelper.FromLengths(0, 0, 0, labelMarginTopLength) : SpectrumThicknessHelper.FromLengths(labelMarginHorizontalLength, 0, 0, labelMarginBottomLength);

                    // Both branches give the same bottom margin of 2, so IsQuiet has no effect
                    // here.
                    clearButton.Margin = IsQuiet ? SpectrumThicknessHelper.FromLengths(0, 0, 0, 2) : SpectrumThicknessHelper.FromLengths(0, 0, 0, 2);

                    labelMarginAdornmentRightLength = 0;
                }
                break;
            case SpectrumTextFieldState.Valid:
            case SpectrumTextFieldState.Error:
                // In the Valid and Error states the trailing icon occupies the right side, so the
                // content gets no right margin.
                content.Margin = IsQuiet ? SpectrumThicknessHelper.FromLengths(0, 0, 0, labelMarginTopLength) : SpectrumThicknessHelper.FromLengths(labelMarginHorizontalLength, 0, 0, labelMarginBottomLength);
                labelMarginAdornmentRightLength = 0;
                break;
        }

        // Quiet fields leave the display and placeholder margins at their template values.
        if (!IsQuiet)
        {
            var labelMargin = SpectrumThicknessHelper.FromLengths(labelMarginAdornmentLeftLength, 0, labelMarginAdornmentRightLength, 0);
            displayContent.Margin = labelMargin;
            placeholder.Margin = labelMargin;
        }
    }

    private void UpdateState()
    {
        // Both icons are collapsed and the border is reset first, so only the current state's icon
        // and colours remain visible.
        if (errorIconGrid != null)
        {
            errorIconGrid.Visibility = Visibility.Collapsed;
        }
        if (validIcon != null)
        {
            validIcon.Visibility = Visibility.Collapsed;
        }

        if (controlPanel != null)
        {
            if (!IsQuiet)
            {
                controlPanel.BorderBrush = SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesDefaultBorderColor") as SolidColorBrush;

                SpectrumProperties.SetBorderHover(this, SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesHoverBorderColor") as SolidColorBrush);
            }
            else
            {
                controlPanel.BorderBrush = SpectrumResourceProvider.GetValue("SpectrumTextfieldQuietStatesDefaultBorderColor") as SolidColorBrush;
                SpectrumProperties.SetBorderHover(this, SpectrumResourceProvider.GetValue("SpectrumTextfieldQuietStatesHoverBorderColor") as SolidColorBrush);
            }
        }

        switch (State)
        {
            case SpectrumTextFieldState.Valid:
                if (validIcon != null)
                {
                    validIcon.Visibility = Visibility.Visible;
                }
                break;
            // The Error state overrides the normal border and hover colours set just above, and it
            // builds the tooltip.
            case SpectrumTextFieldState.Error:
                if (errorIconGrid != null)
                {
                    errorIconGrid.Visibility = Visibility.Visible;
                    SetTooltip();
                }
                if (controlPanel != null)
                {
                    controlPanel.BorderBrush = SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesErrorBorderColor") as SolidColorBrush;

                    SpectrumProperties.SetBorderHover(this, SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesErrorHoverBorderColor") as SolidColorBrush);
                }
                break;
            case SpectrumTextFieldState.Default:
                break;
        }
        // Margins depend on State, IsQuiet and IsClearButtonEnabled, so they are recomputed after
        // every state change.
        SetMargins();
    }

    private void UpdateStyle()
    {
        // Before the template has been applied no parts exist, so restyling now would only be
        // undone; OnApplyTemplate performs the first UpdateStyle itself.
        if (content == null)
        {
            return;
        }

        // Setting Style replaces the template, so the part fields fetched earlier point at the old
        // visual tree until ApplyTemplate below runs OnApplyTemplate again and fetches them
        // afresh.
        Style = LabelPosition switch
        {
            SpectrumLabelPosition.Top => IsQuiet
                ? SpectrumResourceProvider.GetValue("SpectrumTextFieldQuietStyle") as Style
                : SpectrumResourceProvider.GetValue("SpectrumTextFieldBaseStyle") as Style,
            _ => IsQuiet
                ? SpectrumResourceProvider.GetValue("SpectrumTextFieldQuietLeftHeaderStyle") as Style
                : SpectrumResourceProvider.GetValue("SpectrumTextFieldBaseLeftHeaderStyle") as Style,
        };

        // ApplyTemplate re-enters OnApplyTemplate, which sees the local Style just set and
        // therefore does not call UpdateStyle again.
        ApplyTemplate();
    }
}
