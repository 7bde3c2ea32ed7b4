/*
 * Turns the platform ComboBox into an editable, autocompleting field by driving a
 * SpectrumTextField template part. Typed text goes from the text field's TextChanged into a prefix
 * search over Items, which fills in and selects the rest of the first match. Tab, Enter and lost
 * focus commit the text into TextValue and SelectedItem, while Escape restores the selected item's
 * text. TextValue and the text field are kept in step through UpdateTextField, whose
 * isSelfUpdation flag makes the autocomplete handler skip the control's own writes. Pointer and
 * keyboard-focus flags choose the visual states, and a popover controller sizes and positions the
 * dropdown whenever the scroll viewer resizes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Windows.System;
using Adobe.SpectrumComponents.Interfaces;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Enums;
using Adobe.SpectrumComponents.Utils.Helpers;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Represents a spectrum combobox control that allows user to select value from a dropdown list.
    /// </summary>
    public sealed class SpectrumComboBox : ComboBox
    {
        /// <summary>
        /// Names of template parts looked up in OnApplyTemplate and of visual states passed to
        /// VisualStateManager; a part missing from the template leaves its field null.
        /// </summary>
        private const string PartRootPopup = "Popup";
        private const string PartPopupBorder = "PopupBorder";
        private const string PartScrollViewer = "ScrollViewer";
        private const string PartBackground = "Background";
        private const string PartTextField = "TextField";
        private const string StateNormal = "Normal";
        private const string StatePointerOver = "PointerOver";
        private const string StateFocused = "Focused";
        private const string StateUnfocused = "Unfocused";

        private Popup? rootPopup;
        private Border? background;
        private ScrollViewer? scrollViewer;
        private Border? popupBorder;
        private SpectrumComboBoxPopoverController? popoverController;
        private SpectrumTextField? textField;
        /// <summary>
        /// Set and cleared by the pointer handlers and read by SetVisualState.
        /// </summary>
        private bool isPointerOver;
        /// <summary>
        /// Set just before the control writes the text field itself, so the next TextChanged is
        /// skipped once instead of being treated as typing and autocompleted.
        /// </summary>
        private bool isSelfUpdation;
        /// <summary>
        /// Recorded by OnTextFieldKeyDown for the next TextChanged, which resets the flag to true
        /// so that it affects only one change.
        /// </summary>
        private VirtualKey lastKeyPressed;
        private bool wasLastKeyPressHandled;
        /// <summary>
        /// Holds the handlers added through the KeyDown event below, registered against
        /// UIElement.KeyDownEvent.
        /// </summary>
        private readonly SpectrumInputEventContainer<KeyEventHandler> _eventContainer = new SpectrumInputEventContainer<KeyEventHandler>();

        /// <summary>
        /// True only while the text field has keyboard focus; read by SetVisualState and by
        /// SpectrumComboBoxCustomVSManager to hold the Focused state.
        /// </summary>
        internal bool IsKeyBoardFocussed { get; set; }

        /// <summary>
        /// Occurs when a key is pressed while the control has focus.
        /// </summary>
        public event KeyEventHandler KeyDown
        {
            add
            {
                // Subscriptions go through _eventContainer; OnTextFieldLoaded attaches its own key
                // handler this way too.
                _eventContainer.AddEvent(this, UIElement.KeyDownEvent, value, true);
            }
            remove
            {
                _eventContainer.RemoveEvent(this, UIElement.KeyDownEvent, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumComboBox"/> class.
        /// </summary>
        public SpectrumComboBox()
        {
            // Picks the default template keyed by this type; the three handlers below stay
            // attached for the control's lifetime.
            DefaultStyleKey = typeof(SpectrumComboBox);
            SelectionChanged += OnSelectionChanged;
            PointerEntered += OnPointerEntered;
            PointerExited += OnPointerExited;
        }

        /// <summary>
        /// Select all the text in the combobox.
        /// </summary>
        public void SelectAll()
        {
            // Does nothing until OnApplyTemplate has found the TextField part.
            if (textField != null)
            {
                textField.SelectAll();
            }
        }

        /// <summary>
        /// Select the specified number of characters from the starting index of the string in the combobox.
        /// </summary>
        /// <param name="start">The zero-based character index of the first character in the string to select.</param>
        /// <param name="length">The number of characters from the first character to select.</param>
        public void Select(int start, int length)
        {
            // Like SelectAll, this does nothing before the template is applied;
            // OnTextFieldTextChanged uses it to select the autocompleted tail.
            if (textField != null)
            {
                textField.Select(start, length);
            }
        }

        /// <inheritdoc/>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            rootPopup = GetTemplateChild(PartRootPopup) as Popup;
            popupBorder = GetTemplateChild(PartPopupBorder) as Border;
            textField = GetTemplateChild(PartTextField) as SpectrumTextField;

            // Text field event wiring waits for Loaded and is undone on Unloaded, so the handlers
            // follow the field's time in the visual tree.
            if (textField != null)
            {
                textField.Loaded += OnTextFieldLoaded;
                textField.Unloaded += OnTextFieldUnloaded;
            }

            scrollViewer = GetTemplateChild(PartScrollViewer) as ScrollViewer;
            if (scrollViewer != null)
            {
                scrollViewer.SizeChanged += OnScrollViewerSizeChanged;
            }

            background = GetTemplateChild(PartBackground) as Border;

            // The popover controller exists only when all three parts are present. The size
            // handler checks for it first.
            if (rootPopup != null && popupBorder != null && background != null)
            {
                popoverController = new SpectrumComboBoxPopoverController();
                popoverController.SetPopupBorder(this, background, popupBorder);
            }

            // Pushes any TextValue set before the template existed into the new text field.
            UpdateTextField(TextValue);
        }

        private void OnTextFieldLoaded(object sender, RoutedEventArgs e)
        {
            textField!.SetMargins();
            // Error stays Error and every other state becomes Default. Formatter is passed only
            // here, because its property has no change callback.
            textField.State = State == SpectrumComboBoxState.Error ? SpectrumTextFieldState.Error : SpectrumTextFieldState.Default;
            textField.Formatter = Formatter;
            textField.TextChanged += OnTextFieldTextChanged;
            textField.GotFocus += OnTextFieldGotFocus;
            textField.LostFocus += OnTextFieldLostFocus;
            // Subscribed on every Loaded. OnTextFieldUnloaded removes it again, so a reload
            // does not double-subscribe this handler.
            KeyDown += OnTextFieldKeyDown;
            textField.WillSelectAllWhenFocused = true;
        }

        private void OnTextFieldUnloaded(object sender, RoutedEventArgs e)
        {
            textField!.TextChanged -= OnTextFieldTextChanged;
            textField.GotFocus -= OnTextFieldGotFocus;
            textField.LostFocus -= OnTextFieldLostFocus;
            KeyDown -= OnTextFieldKeyDown;
        }

        private void OnTextFieldGotFocus(object sender, RoutedEventArgs e)
        {
            // Only keyboard focus sets the flag and the Focused state; focus from a click leaves
            // both as they were.
            if (textField!.FocusState == FocusState.Keyboard)
            {
                IsKeyBoardFocussed = true;
                VisualStateManager.GoToState(this, StateFocused, true);
            }
        }

        private void OnTextFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            // Swallows the one change caused by UpdateTextField and clears the flag.
            if (isSelfUpdation)
            {
                isSelfUpdation = false;
                return;
            }

            // True when this change came from Back or Delete actually removing text; the flag is
            // then consumed, so later changes count as ordinary typing.
            bool isBackspaceOrDeleteHandled = !wasLastKeyPressHandled && (lastKeyPressed == VirtualKey.Delete || lastKeyPressed == VirtualKey.Back);
            wasLastKeyPressHandled = true;

            // Empty text or a deletion limits the search to items of exactly the typed length, so
            // the text is not completed again. Example: with Apple in Items and ple selected after
            // autocomplete, Back leaves Ap; no item is exactly two characters long, so Ap stays.
            var isFirstCaseSensitiveItem = string.IsNullOrEmpty(textField!.Text) | isBackspaceOrDeleteHandled;

            // Takes the first item whose text starts with the typed text, ignoring case; GetText
            // gives an empty string for items that are not ContentControls or have no content.
            var item = Items?.FirstOrDefault(item =>
                GetText(item).StartsWith(textField.Text, StringComparison.OrdinalIgnoreCase) && (!isFirstCaseSensitiveItem || GetText(item).Length == textField.Text.Length));

            if (item == null)
            {
                return;
            }

            // Example: Items holds Apple and the user types ap with the caret at the end. Length 2
            // and start 2 are recorded, the text becomes Apple, and Select(2, 3) highlights ple,
            // so the next keystroke replaces the suggestion. With the caret earlier in the text,
            // nothing is selected.
            var previousTextLength = textField.Text.Length;
            var previousStart = textField.SelectionStart;
            textField.Text = GetText(item);

            if (previousStart == previousTextLength)
            {
                Select(previousStart, textField.Text.Length - previousTextLength);
            }
        }

        private void OnTextFieldLostFocus(object sender, RoutedEventArgs e)
        {
            IsKeyBoardFocussed = false;
            // Drops any autocomplete highlight before the typed text is committed.
            if (textField!.SelectionLength > 0)
            {
                textField.SelectionLength = 0;
            }

            CommitEditBoxValue();
        }

        private string GetText(object element)
        {
            // Items are read as ContentControls, and the content's ToString is taken as the item's
            // text.
            var contentControl = element as ContentControl;
            if (contentControl?.Content != null)
            {
                return contentControl.Content.ToString();
            }

            return string.Empty;
        }

        private void CommitEditBoxValue()
        {
            // An exact, case-sensitive match becomes SelectedItem, and its SelectionChanged writes
            // TextValue again. With no match and an existing selection, TextValue reverts to the
            // selected item's text. With no match and no selection, SelectedItem is set to null
            // and the typed text stays. Example: with Banana selected, typing Cherry and pressing
            // Tab shows Banana again.
            TextValue = textField!.Text;

            var selectedItem = Items?.FirstOrDefault(item => GetText(item) == TextValue);
            var matchingContentControl = selectedItem as ContentControl;

            if (matchingContentControl == null && SelectedIndex != -1)
            {
                TextValue = GetText(SelectedItem);
            }
            else
            {
                SelectedItem = matchingContentControl;
            }

            // Clears the selection and puts the caret at the start.
            Select(0, 0);
        }

        private void RevertToPreviousValue()
        {
            // Restores the selected item's text in the field without touching TextValue; with
            // nothing selected GetText returns an empty string, so the field is cleared.
            UpdateTextField(GetText(SelectedItem));
        }

        private void OnTextFieldKeyDown(object sender, KeyRoutedEventArgs e)
        {
            bool handled = false;
            lastKeyPressed = e.Key;
            // The flag is false when text is selected, when Back has characters before the caret,
            // or when Delete has characters after it, meaning this key will remove text.
            wasLastKeyPressHandled = !(textField!.SelectionLength > 0 || ((textField.SelectionStart > 0 && e.Key == VirtualKey.Back)
                || (textField.SelectionStart < textField.Text.Length && e.Key == VirtualKey.Delete)));

            // A weird bug where first key stroke on textbox does not get reflected on the Textbox even through binding.
            // Below code handles that corner case.
            int start = textField!.SelectionStart;
            int length = textField.SelectionLength;
            textField.Select(0, 0);
            textField.Select(start, length);

            // Tab and Escape stay unhandled so they keep routing, Tab after committing; Enter
            // commits, and Enter and Space are marked handled, so both stop here.
            switch (e.Key)
            {
                case VirtualKey.Escape:
                    RevertToPreviousValue();
                    handled = false;
                    break;

                case VirtualKey.Tab:
                    CommitEditBoxValue();
                    break;

                case VirtualKey.Enter:
                    CommitEditBoxValue();
                    handled = true;
                    break;

                case VirtualKey.Space:
                    handled = true;
                    break;
            }

            e.Handled = handled;
        }

        private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
        {
            isPointerOver = true;
            SetVisualState();
        }

        private void OnPointerExited(object sender, PointerRoutedEventArgs e)
        {
            isPointerOver = false;
            SetVisualState();
        }

        private void SetVisualState()
        {
            // Keyboard focus takes priority over hover, and hover takes priority over the resting
            // state.
            if (IsKeyBoardFocussed)
            {
                VisualStateManager.GoToState(this, StateNormal, false);
                VisualStateManager.GoToState(this, StateFocused, false);
            }
            else if (isPointerOver)
            {
                VisualStateManager.GoToState(this, StateUnfocused, true);
                VisualStateManager.GoToState(this, StatePointerOver, false);
            }
            else
            {
                VisualStateManager.GoToState(this, StateUnfocused, true);
                VisualStateManager.GoToState(this, StateNormal, false);
            }
        }

        private void OnScrollViewerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (popoverController == null || popupBorder == null || background == null)
            {
                return;
            }

            // In the quiet style the popup may grow past the field: its minimum width is the
            // background width plus the flyout offset on both sides, so a 120-wide background with
            // an offset of 8 gives 136. The resource must hold a boxed double or the cast throws.
            // Otherwise the popup takes the background width exactly.
            if (IsQuiet)
            {
                popoverController!.SetMinWidth(background.ActualWidth + (2 * (double)SpectrumResourceProvider.GetValue("SpectrumDropdownQuietDimensionsFlyoutMenuOffsetX")));
            }
            else
            {
                popoverController!.SetWidth(background.ActualWidth);
            }

            // Repositions after every size change so the popup follows the new width.
            popoverController!.PositionPopup();
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selection that is not a ContentControl, or no selection at all, gives an empty
            // TextValue.
            var item = SelectedItem as ContentControl;
            TextValue = GetText(item);
            UpdateTextField(TextValue);
        }

        private void UpdateTextField(string text)
        {
            // There is nothing to write before the template is applied or when the value is null.
            if (textField == null || text == null)
            {
                return;
            }

            // The flag is raised before the write so OnTextFieldTextChanged ignores this change.
            isSelfUpdation = true;
            textField.Text = text;
        }

        private void OnTextValueChanged()
        {
            UpdateTextField(TextValue);
        }

        private void UpdateState()
        {
            if (textField != null)
            {
                // Pushes the error message and the mapped Error or Default state, as
                // OnTextFieldLoaded does when the field loads.
                textField.TooltipErrorMessage = TooltipErrorMessage;
                textField.State = State == SpectrumComboBoxState.Error ? SpectrumTextFieldState.Error : SpectrumTextFieldState.Default;
            }
        }

        private void UpdateErrorMessage()
        {
            if (textField != null)
            {
                textField.TooltipErrorMessage = TooltipErrorMessage;
            }
        }

        private void UpdateStyle()
        {
            // Replaces the whole Style; a resource that is missing or is not a Style gives null.
            Style = IsQuiet ?
                SpectrumResourceProvider.GetValue("SpectrumComboBoxQuietStyle") as Style :
                SpectrumResourceProvider.GetValue("SpectrumComboBoxDefaultStyle") as Style;
        }

        /// <summary>
        /// A TextValue change from any source rewrites the text field through UpdateTextField.
        /// </summary>
        private static readonly DependencyProperty TextValueProperty = DependencyProperty.Register("TextValue", typeof(string), typeof(SpectrumComboBox), new PropertyMetadata(null, (d, e) =>
        {
            ((SpectrumComboBox)d).OnTextValueChanged();
        }));

        private static readonly DependencyProperty FormatterProperty = DependencyProperty.Register("Formatter", typeof(ISpectrumTextFieldFormatter), typeof(SpectrumComboBox), new PropertyMetadata(null));

        private static readonly DependencyProperty TooltipErrorMessageProperty = DependencyProperty.Register("TooltipErrorMessage", typeof(string), typeof(SpectrumComboBox), new PropertyMetadata(string.Empty, (d, e) =>
        {
            ((SpectrumComboBox)d).UpdateErrorMessage();
        }));

        /// <summary>
        /// IsQuiet swaps the control's Style and also picks the popup sizing rule in
        /// OnScrollViewerSizeChanged.
        /// </summary>
        internal static readonly DependencyProperty IsQuietProperty = DependencyProperty.Register("IsQuiet", typeof(bool), typeof(SpectrumComboBox), new PropertyMetadata(false, (d, e) =>
        {
            ((SpectrumComboBox)d).UpdateStyle();
        }));

        /// <summary>
        /// State changes are forwarded to the text field by UpdateState.
        /// </summary>
        internal static readonly DependencyProperty StateProperty = DependencyProperty.Register("State", typeof(SpectrumComboBoxState), typeof(SpectrumComboBox), new PropertyMetadata(SpectrumComboBoxState.Default, (d, e) =>
        {
            ((SpectrumComboBox)d).UpdateState();
        }));

        internal static readonly DependencyProperty LabelPositionProperty = DependencyProperty.Register("LabelPosition", typeof(SpectrumLabelPosition), typeof(SpectrumComboBox), new PropertyMetadata(SpectrumLabelPosition.Top));

        /// <summary>
        /// Gets or sets error message displayed in tooltip against SpectrumComboBox state.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:Parameter names should begin with lower-case letter", Justification = "Reviewed.")]
        public string TooltipErrorMessage
        {
            get
            {
                return (string)GetValue(TooltipErrorMessageProperty);
            }

            set
            {
                SetValue(TooltipErrorMessageProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets current value of the spectrum combobox.
        /// </summary>
        public string TextValue
        {
            get
            {
                return (string)GetValue(TextValueProperty);
            }

            set
            {
                // Commits, selection changes and callers all write here, and each write that
                // changes the value refreshes the text field.
                SetValue(TextValueProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a state of the combobox.
        /// </summary>
        public SpectrumComboBoxState State
        {
            get
            {
                return (SpectrumComboBoxState)GetValue(StateProperty);
            }

            set
            {
                SetValue(StateProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a formatter object passed by the user.
        /// </summary>
        public ISpectrumTextFieldFormatter Formatter
        {
            get
            {
                return (ISpectrumTextFieldFormatter)GetValue(FormatterProperty);
            }

            set
            {
                SetValue(FormatterProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating position of the label with respect to the combobox.
        /// </summary>
        public SpectrumLabelPosition LabelPosition
        {
            get
            {
                return (SpectrumLabelPosition)GetValue(LabelPositionProperty);
            }

            set
            {
                SetValue(LabelPositionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether combobox type is quiet.
        /// </summary>
        public bool IsQuiet
        {
            get
            {
                return (bool)GetValue(IsQuietProperty);
            }

            set
            {
                // Setting this reapplies the Style through UpdateStyle.
                SetValue(IsQuietProperty, value);
            }
        }
    }
}
