/*
 * Implements an on-screen numeric keypad whose value is kept as display text and edited one key at
 * a time. Pointer presses on key panels and window-level key-ups both go through
 * ProcessKeyPressInput, which builds the new string and passes it to UpdateKeypadValue.
 * UpdateKeypadValue parses the string, clamps or rounds it with GetValueWithinBounds or a
 * caller-supplied delegate, colours the text or starts a two-stage timer that flags the entry and
 * then resets it, and raises KeypadValueChangedEvent. An optional scrubber of tick lines follows
 * the value: key input scrolls it, and user scrolling is turned back into a value in OnScroll. The
 * flags _keyPressed, _scrollingBegin and _scrubberScrolledToInitialValueOfKeyPad tell key-driven
 * and initial scrolls apart from user drags, so the scroll begin and end events pair up around a
 * drag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Windows.Foundation;
using Windows.System;
using Windows.System.Threading;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.UI.Input.Core;
using Adobe.SpectrumComponents.Controls;
using System.Threading;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace gemini_ui
{
    public sealed partial class NumericKeypad : UserControl
    {
        #region Private Fields

        /// <summary>
        /// Caps the characters before the decimal separator. It counts characters, so a leading
        /// minus sign uses one of the 8 places: "-1234567" is already full.
        /// </summary>
        private const int kMaxInputDigitsAllowedForWholeNumberPart = 8;
        // Buffer being placed at top and bottom of the scrubber to make sure that the 
        // current value is always displayed in the middle of the scrubber.
        private const int kScrubberBufferHeight = 88;
        // Defines the value of each increment or decrement in the scrubber.
        private const int kScrubberIncrement = 1;
        // Defines the amount by which each block of the scrubber increments or decrements.
        private const int kScrubberIncrementPerBlock = 10;
        // Defines the number of lines in each block of the scrubber.
        private const int kScrubberNumLinesPerBlock = 10;
        // Defines the number of decimal places by default for the numeric keypad.
        private const int kNumberOfDecimalPlaces = 0;
        // Width of each cell of the scrubber.
        private const int kIndicatorViewWidth = 30;
        // Height of the indicator in the scrubber.
        private const double kIndicatorViewHeight = 0.5;
        // Virtual key code of the period key on the main keyboard.
        private const VirtualKey kOemPeriodKey = (VirtualKey)190;

        /// <summary>
        /// When set through SetCheckBounds, this delegate replaces the built-in clamp and rounding
        /// in GetValueWithinBounds. UpdateKeypadValue then also skips writing a rounded in-range
        /// value back to the display.
        /// </summary>
        private CheckBoundsDelegate _checkBounds;
        /// <summary>
        /// Stays false until the first key other than sign, increment or decrement. That key starts
        /// from an empty string, so typing replaces the initial value: with 25 shown, pressing 7
        /// gives "7", not "257".
        /// </summary>
        private bool _hasAnyKeyBeenPressedTillNow;
        // If True, a value out of the range of the keypad is shown with an error message
        // and then reset to the nearest valid value after a delay.
        // Else, if False, keypad will just show the colored number.
        private readonly bool _resetInvalidEntry;
        /// <summary>
        /// True from the first user-driven scroll notification until the final, non-intermediate
        /// one. ScrubberScrollWillBeginEvent is therefore raised once per gesture, and ScrollEnded
        /// raises the matching end event.
        /// </summary>
        private bool _scrollingBegin;
        // Timer for displaying the intermediate invalid value before setting the right value.
        private ThreadPoolTimer _invalidEntryTimer;
        // Set when the scrubber is scrolled to the initial value, so that the resulting scroll notification is ignored.
        private bool _scrubberScrolledToInitialValueOfKeyPad;

        /// <summary>
        /// Works with _fractionalDigitsRoundOffTo and _precision. GetValueWithinBounds rounds only
        /// when this is true and the entered fraction has exactly _precision digits.
        /// </summary>
        bool _shouldroundOff;
        bool _showResetButton;
        /// <summary>
        /// Target digits for that rounding. The value 1 is special-cased to round to the nearest
        /// half rather than to one decimal place.
        /// </summary>
        int _fractionalDigitsRoundOffTo;
        /// <summary>
        /// Limits how many fractional digits can be typed. It is also the number of digits used
        /// when values are rounded for display and when entered and validated values are compared.
        /// </summary>
        int _precision;


        // Defines the configuration of the numeric keypad.
        private NumericKeypadConfiguration _keypadConfiguration;
        // Defines the value with which the keypad is initialized.
        private double _keypadInitialValue;
        // Defines the maximum value for the keypad.
        private double _keypadMaximumValue;
        // Defines the minimum value for the keypad.
        private double _keypadMinimumValue;
        // Height of the scrubber.
        private int _scrubberHeight;
        // Width of the scrubber.
        private int _scrubberWidth;
        // Represents the total top buffer lines of the scrubber.
        private int _totalTopBufferLinesForScrubber;
        // Represents the total bottom buffer lines of the scrubber.
        private int _totalBottomBufferLinesForScrubber;
        // For maintaining the scrubber current value.
        private double _scrubberCurrentValue;
        // For maintaining the current height of the scrubber cell.
        private double _scrubberCellHeight;
        // Defines whether the current key in the keypad is being held down or is a normal key press.
        private bool _keyPressed;
        // For getting localized version of the decimal value.
        private readonly string _localizedDecimal;
        // Visibility of the scrubber grid.
        private Visibility _scrubberVisibility;
        // Visibility of the sign button, if numbers can be negative.
        private Visibility _signButtonVisibility;
        // The index for the scroll bar to maintain the indecis inside.
        private ObservableCollection<int> _scrubberLineIndexes;
        // The color of line being shown on the scrubber.
        private Color _scrubberGradientGrayColor;
        // Transparent Color paired with the gray line on the scrubber.
        private Color _scrubberGradientTransparentColor;
        // The transparent color in two separate cases of Dark and Light theme.
        private readonly Color _scrubberGradientTransparentColorLightTheme = Color.FromArgb(0, 255, 255, 255);
        private readonly Color _scrubberGradientTransparentColorDarkTheme = Color.FromArgb(0, 38, 38, 38);
        // The scroller for the scrubber.
        private ScrollViewer _scrollViewer;
        #endregion

        #region Binding
        /// <summary>
        /// This single instance is reused on every SetBinding call that restores the normal text
        /// colour. Field initializers read the "ThemeManager" application resource, so that
        /// resource must be present before any keypad is constructed.
        /// </summary>
        private Binding _keypadCurrentValueTextColorBinding = new Binding()
        {
            Path = new PropertyPath("SpectrumGray900Brush"),
            Source = (ThemeManager)Application.Current.Resources["ThemeManager"]
        };

        /// <summary>
        /// Applied when the shown value is out of range, both with and without the delayed reset.
        /// </summary>
        private Binding _keypadInvalidValueTextColorBinding = new Binding
        {
            Path = new PropertyPath("SpectrumRed600Brush"),
            Source = (ThemeManager)Application.Current.Resources["ThemeManager"]
        };
        #endregion

        #region DllImport specifications.
        /// <summary>
        /// Win32 GetKeyState returns a short whose bits report the pressed and toggled state of a
        /// virtual key. NumericKeypadKeyUp queries it for the NumLock key before accepting
        /// number-pad digits.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern short GetKeyState(int keyCode);
        #endregion


        #region Init

        //Event for the Numeric Keypad current value change.
        public event KeypadValueChangeHandler KeypadValueChangedEvent;
        // Event to close the keypad on ENTER key press.
        public event CloseKeypadHandler CloseKeypadEvent;
        // Event to resign firstresponder on scrubber scroll.
        public event ScrubberScrollWillBeginHandler ScrubberScrollWillBeginEvent;
        // Event for scroll end.
        public event ScrubberScrollDidEndHandler ScrubberScrollDidEndEvent;
        //Event to reset button tapped acion.
        public event ResetButtonTappedEventHandler ResetButtonTappedEvent;

        /// <summary>
        /// The order of steps matters. InitializeComponent must run first so the named key panels
        /// and icons exist. _scrubberCellHeight must be set to 6 before InitializeScrubberView,
        /// because the buffer line counts divide by it: the top buffer is 180 / 2 / 6 = 15 lines.
        /// The real cell height is measured later, when the list loads.
        /// </summary>
        public NumericKeypad(double keypadInitialValue, double keypadMinimumValue, double keypadMaximumValue,
            NumericKeypadConfiguration numericKeypadConfiguration, bool resetInvalidEntry, bool showScrubber,
            bool shouldRoundOff = true, int fractionalDigitsRoundOffTo = 2, bool showResetButton = false, int precision = 3)
        {
            InitializeComponent();

            _scrollingBegin = false;
            _hasAnyKeyBeenPressedTillNow = false;
            _keyPressed = false;

            // Formats 9.9 with the current culture and takes the character between the digits,
            // which is the culture's decimal separator: "." for en-US, "," for de-DE. Only a
            // one-character separator is captured.
            _localizedDecimal = (9.9).ToString()[1].ToString();
            _keypadConfiguration = numericKeypadConfiguration;
            // Integer configurations hide the decimal key and let the zero key span its column.
            DisplayKeysAsPerKeypadConfiguration();

            _backspaceKeyIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/keypad/S_BackSpaceOutline_22_N.png",
                UriKind.Absolute);

            _resetKeyIcon.UriSource = new Uri("ms-appx:///Assets/Tools/BrushSettings/Reset.png",
                UriKind.Absolute);

            _keypadInitialValue = keypadInitialValue;
            _keypadMinimumValue = keypadMinimumValue;
            _keypadMaximumValue = keypadMaximumValue;
            _resetInvalidEntry = resetInvalidEntry;
            _scrubberCellHeight = 6d;
            _scrubberVisibility = showScrubber == true ? Visibility.Visible : Visibility.Collapsed;

            // The sign button is visible only for the Integers configuration, not for WholeNumbers
            // or Fractionals.
            _signButtonVisibility = numericKeypadConfiguration == NumericKeypadConfiguration.Integers
                ? Visibility.Visible
                : Visibility.Collapsed;
            _shouldroundOff = shouldRoundOff;
            _fractionalDigitsRoundOffTo = fractionalDigitsRoundOffTo;
            _precision = precision;
            _showResetButton = showResetButton;
            _resetKey.Visibility = _showResetButton ? Visibility.Visible : Visibility.Collapsed;

            if (_scrubberVisibility == Visibility.Visible)
            {
                // Only a visible scrubber gets line indexes and buffers. Otherwise
                // _scrubberLineIndexes stays null and both buffer counts stay 0.
                InitializeScrubberView(_keypadMaximumValue, _keypadMinimumValue);
            }

            //To show integers as integers
            if (numericKeypadConfiguration == NumericKeypadConfiguration.Integers)
            {
                // Moving 0.1 away from zero before truncating keeps a value stored just under a whole number from
                // showing one less; 4.9999 becomes 5, not 4.
                _keypadCurrentValue.Text = Math.Truncate(keypadInitialValue + Math.Sign(keypadInitialValue) * 0.1).ToString();
            }
            else
            {
                // Fractional configurations show the initial value rounded to _precision digits;
                // for example, 1.23456 with precision 3 shows "1.235".
                _keypadCurrentValue.Text = Math.Round(keypadInitialValue, _precision).ToString();
            }

            // Runs once the tick list has loaded. It measures the first realized item container
            // and uses its height as the cell height for every offset calculation. It then adds
            // the indicator line, placed below as many cells as there are top buffer lines: 15
            // buffer lines of 6 pixels put it 90 pixels from the top.
            _scrubberListView.Loaded += (sender, e) =>
            {
                // Items without a realized container are skipped. If none has one, the cell height
                // stays at 6.
                foreach (object item in _scrubberListView.Items)
                {
                    ListViewItem container = (ListViewItem)_scrubberListView.ContainerFromItem(item);
                    if (container != null)
                    {
                        _scrubberCellHeight = container.ActualHeight;
                        break;
                    }
                }

                //changing indicator's shape and brush.
                Rectangle selectedIndicator = new Rectangle();
                selectedIndicator.Height = kIndicatorViewHeight;
                selectedIndicator.Width = kIndicatorViewWidth;

                SolidColorBrush lineBrush = new SolidColorBrush();
                // The colour is copied into a new brush once, not bound, so the indicator keeps
                // the colour it had when the list loaded.
                lineBrush.Color = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray800Brush.Color;
                selectedIndicator.Fill = lineBrush;

                //Adjusting the margin of the indicator.
                selectedIndicator.HorizontalAlignment = this.HorizontalAlignment;
                double xMargin = 2;
                double yMargin = _totalTopBufferLinesForScrubber * _scrubberCellHeight;
                selectedIndicator.Margin = new Thickness(left: xMargin, top: yMargin, 0, 0);

                _scrubber.Children.Add(selectedIndicator);
            };

            // Setting the ignore flag before scrolling to the initial value lets OnScroll swallow
            // the view change that scroll produces. Keys are taken from the window's PreviewKeyUp,
            // so they reach the keypad wherever focus sits inside the window content.
            // UpdateScrubberViewer attaches OnScroll, and it runs again each time the list
            // reloads.
            Loaded += (sender, e) =>
            {
                Focus(FocusState.Programmatic);
                _scrubberScrolledToInitialValueOfKeyPad = true;
                // Listen for key down events only when the Keypad is in focus.
                XamlUtils.WindowContent.PreviewKeyUp += NumericKeypadKeyUp;
                ScrollScrubberViewToPosition(_keypadInitialValue);
                UpdateScrubberViewer();
                this._scrubberListView.Loaded += UpdateScrubberViewerWrapper;
            };

            // Unloading raises CloseKeypadEvent and detaches the window-level key handler, so a
            // keypad that is no longer shown stops receiving keys.
            Unloaded += (sender, e) =>
            {
                CloseKeypadEvent?.Invoke();
                XamlUtils.WindowContent.PreviewKeyUp -= NumericKeypadKeyUp;
                this._scrubberListView.Loaded -= UpdateScrubberViewerWrapper;
            };

        }

        public void SetCheckBounds(CheckBoundsDelegate checkBounds)
        {
            _checkBounds = checkBounds;
        }

        /// <summary>
        /// Cases not listed leave the XAML layout as it is.
        /// </summary>
        private void DisplayKeysAsPerKeypadConfiguration()
        {
            switch (_keypadConfiguration)
            {
                case NumericKeypadConfiguration.Integers:
                case NumericKeypadConfiguration.WholeNumbers:
                    Grid.SetColumnSpan(_zeroKey, 2);
                    _decimalPointKey.Visibility = Visibility.Collapsed;
                    break;
                case NumericKeypadConfiguration.Fractionals:
                    Grid.SetColumnSpan(_zeroKey, 1);
                    _decimalPointKey.Visibility = Visibility.Visible;
                    break;
            }
        }
        #endregion

        #region Button Events

        /// <summary>
        /// Input is processed on press, not release. Every key except sign and reset gets a pressed
        /// background, which OnPointerReleased clears.
        /// </summary>
        private void OnPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            RelativePanel relativePanel = sender as RelativePanel;

            if (relativePanel != _signButton && relativePanel != _resetKey)
            {
                if (sender is RelativePanel keypadKeys)
                {
                    Binding keypadBackgroundColorPressedBinding = new Binding
                    {
                        Path = new PropertyPath("SpectrumGray100Brush"),
                        Source = (ThemeManager)Application.Current.Resources["ThemeManager"]
                    };
                    keypadKeys.SetBinding(Panel.BackgroundProperty, keypadBackgroundColorPressedBinding);
                }
            }

            ProcessKeyPressInput(relativePanel);
        }

        /// <summary>
        /// Only restores the transparent background; no input is processed on release.
        /// </summary>
        private void OnPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            RelativePanel relativePanel = sender as RelativePanel;

            if (relativePanel != _signButton && relativePanel != _resetKey)
            {
                if (sender is RelativePanel keypadKeys)
                {
                    Binding keypadBackgroundBinding = new Binding
                    {
                        Path = new PropertyPath("TransparentBrush"),
                        Source = (ThemeManager)Application.Current.Resources["ThemeManager"]
                    };
                    keypadKeys.SetBinding(Panel.BackgroundProperty, keypadBackgroundBinding);
                }
            }
        }

        /// <summary>
        /// Handling key-up rather than key-down gives one input per physical press, because
        /// auto-repeat raises only repeated key-downs. Sign, increment and reset have no keyboard
        /// mapping, and other keys fall through untouched, with e.Handled left unset.
        /// </summary>
        private void NumericKeypadKeyUp(object sender, KeyRoutedEventArgs e)
        {
            // Check if the NumLock is On (key toggled)
            bool isNumKeyToggled = (GetKeyState(0x90) != 0);

            // Each physical key is mapped to its on-screen panel, so keyboard and pointer input
            // share the same Tag-driven logic.
            switch (e.Key)
            {
                case VirtualKey.Number0:
                    ProcessKeyPressInput(_zeroKey);
                    break;
                case VirtualKey.Number1:
                    ProcessKeyPressInput(_oneKey);
                    break;
                case VirtualKey.Number2:
                    ProcessKeyPressInput(_twoKey);
                    break;
                case VirtualKey.Number3:
                    ProcessKeyPressInput(_threeKey);
                    break;
                case VirtualKey.Number4:
                    ProcessKeyPressInput(_fourKey);
                    break;
                case VirtualKey.Number5:
                    ProcessKeyPressInput(_fiveKey);
                    break;
                case VirtualKey.Number6:
                    ProcessKeyPressInput(_sixKey);
                    break;
                case VirtualKey.Number7:
                    ProcessKeyPressInput(_sevenKey);
                    break;
                case VirtualKey.Number8:
                    ProcessKeyPressInput(_eightKey);
                    break;
                case VirtualKey.Number9:
                    ProcessKeyPressInput(_nineKey);
                    break;
                // The number-pad decimal and the main period key are both accepted, but only in
                // the Fractionals configuration.
                case VirtualKey.Decimal:
                case kOemPeriodKey:
                    if (_keypadConfiguration == NumericKeypadConfiguration.Fractionals)
                        ProcessKeyPressInput(_decimalPointKey);
                    break;
                case VirtualKey.Back:
                    ProcessKeyPressInput(_backspaceKey);
                    break;
                // Enter only raises the close event. The current value was already reported when
                // it was typed.
                case VirtualKey.Enter:
                    CloseKeypadEvent?.Invoke();
                    break;
                // Number-pad digits count only when the NumLock check passes; otherwise those keys
                // act as navigation keys and are ignored here.
                case VirtualKey.NumberPad0:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_zeroKey);
                    break;
                case VirtualKey.NumberPad1:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_oneKey);
                    break;
                case VirtualKey.NumberPad2:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_twoKey);
                    break;
                case VirtualKey.NumberPad3:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_threeKey);
                    break;
                case VirtualKey.NumberPad4:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_fourKey);
                    break;
                case VirtualKey.NumberPad5:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_fiveKey);
                    break;
                case VirtualKey.NumberPad6:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_sixKey);
                    break;
                case VirtualKey.NumberPad7:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_sevenKey);
                    break;
                case VirtualKey.NumberPad8:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_eightKey);
                    break;
                case VirtualKey.NumberPad9:
                    if (isNumKeyToggled)
                        ProcessKeyPressInput(_nineKey);
                    break;
            }
        }

        /// <summary>
        /// For checking the valid value entered by the user in the keypad within the provided limits.
        /// </summary>
        /// <param name="value"> The value currently entered by the user using the keypad </param>
        private double GetValueWithinBounds(double value)
        {
            // A supplied delegate takes over completely: no built-in clamp and no rounding.
            if (_checkBounds != null)
            {
                return _checkBounds(value);
            }

            // Clamps to the nearest bound. With a minimum of 0 and a maximum of 100, 150 gives 100
            // and -5 gives 0.
            if (value < _keypadMinimumValue || value > _keypadMaximumValue)
            {
                return value < _keypadMinimumValue ? _keypadMinimumValue : _keypadMaximumValue;
            }
            else
            {
                // Rounds only when the value's text has exactly _precision fractional digits. With
                // precision 3 and rounding to 2 digits, 1.125 becomes 1.13, while 1.12 is returned
                // unchanged.
                if (value.ToString().Contains(_localizedDecimal) &&
                    GetNumberOfDigitsEneteredAsFractionalNumberPart(value.ToString()) == _precision && _shouldroundOff)
                {
                    if (_fractionalDigitsRoundOffTo == 1)
                    {
                        // Doubling, rounding and halving snaps to the nearest 0.5. For example,
                        // 2.374 becomes 4.748, then 5, then 2.5, and 2.124 becomes 4.248, then 4,
                        // then 2.0.
                        return Math.Round(value * 2, MidpointRounding.AwayFromZero) / 2.0;
                    }
                    else
                        return Math.Round(value, _fractionalDigitsRoundOffTo, MidpointRounding.AwayFromZero);
                }
                else
                    return value;
            }
        }

        //Handles logic for all the input options
        private void ProcessKeyPressInput(RelativePanel keyPressed)
        {
            // Stops a pending flag-and-reset sequence, so a stale timer cannot overwrite the value
            // the user is now typing.
            if (_invalidEntryTimer != null)
            {
                _invalidEntryTimer.Cancel();
            }

            string keypadCurrentValueString;

            //Making the keypad current value not colored initially
            if (keyPressed != _signButton && keyPressed != _incrementButton && keyPressed != _decrementButton)
            {
                if (_hasAnyKeyBeenPressedTillNow == false)
                {
                    _hasAnyKeyBeenPressedTillNow = true;
                    keypadCurrentValueString = "";
                    // The first typed key also restores the normal text colour in case the value
                    // was shown in red.
                    _keypadCurrentValue.SetBinding(TextBlock.ForegroundProperty, _keypadCurrentValueTextColorBinding);
                }
                else
                {
                    keypadCurrentValueString = _keypadCurrentValue.Text;
                }
            }
            else
            {
                keypadCurrentValueString = _keypadCurrentValue.Text;
            }

            // Marks the scroll this input is about to cause as key-driven, so OnScroll does not
            // raise ScrubberScrollWillBeginEvent for it.
            _keyPressed = true;

            // The presence of the separator chooses the editing rules. The integral branch can add
            // a separator; the fractional branch ignores a second one.
            if (!keypadCurrentValueString.Contains(_localizedDecimal)) //Integral value
            {
                switch (keyPressed.Tag.ToString())
                {
                    //Backspace
                    case "Backspace":
                        // "57" becomes "5". "5" becomes "", then "0". "-5" becomes "-", then "",
                        // then "0". An already empty string stays "", which ParseKeypadString
                        // treats as the initial value.
                        if (GetNumberOfDigitsEneteredAsWholeNumberPart(keypadCurrentValueString) > 0)
                        {
                            keypadCurrentValueString =
                                keypadCurrentValueString.Remove(keypadCurrentValueString.Length - 1);
                            if (keypadCurrentValueString == "-")
                                keypadCurrentValueString = "";
                            if (GetNumberOfDigitsEneteredAsWholeNumberPart(keypadCurrentValueString) == 0)
                                keypadCurrentValueString = "0";
                        }
                        else if (GetNumberOfDigitsEneteredAsWholeNumberPart(keypadCurrentValueString) == 0)
                            keypadCurrentValueString = "";
                        break;
                    //Decimal point
                    case "DecimalPoint":
                        // An empty string gets a leading zero, giving "0."; "12" becomes "12.".
                        // The trailing separator is stripped again whenever the text is parsed.
                        if (GetNumberOfDigitsEneteredAsWholeNumberPart(keypadCurrentValueString) == 0)
                            keypadCurrentValueString = "0";
                        keypadCurrentValueString += _localizedDecimal;
                        break;
                    //Add zero
                    case "0":
                        // Blocks leading zeros: "0" stays "0", "" becomes "0", and "12" becomes
                        // "120" if it is under the character cap.
                        if (keypadCurrentValueString != "0" &&
                            GetNumberOfDigitsEneteredAsWholeNumberPart(keypadCurrentValueString) <
                            kMaxInputDigitsAllowedForWholeNumberPart)
                            keypadCurrentValueString += "0";
                        break;
                    //Increment
                    case "Increment":
                        {
                            // An empty string parses to the initial value. One is added only while
                            // the value is below the maximum: with a maximum of 100, "99" becomes
                            // "100" and "100" is left as it is.
                            double updatedValue = ParseKeypadString(keypadCurrentValueString);
                            if (updatedValue < _keypadMaximumValue)
                            {
                                updatedValue += 1;
                                keypadCurrentValueString = updatedValue.ToString();
                            }
                        }
                        break;
                    //Decrement
                    case "Decrement":
                        {
                            double updatedValue = ParseKeypadString(keypadCurrentValueString);
                            // The mirror image of Increment: one is subtracted only while the
                            // value is above the minimum.
                            if (updatedValue > _keypadMinimumValue)
                            {
                                updatedValue -= 1;
                                keypadCurrentValueString = updatedValue.ToString();
                            }
                        }
                        break;
                    //Reset
                    case "Reset":
                        // The string returned by the reset handler becomes the new display. With
                        // no handler attached, the shown value is kept.
                        keypadCurrentValueString = ResetButtonTappedEvent?.Invoke() ?? _keypadCurrentValue.Text;
                        break;

                    //Sign change button
                    case "SignButton":
                        // Negates any non-zero value, so "12" becomes "-12". An empty string is
                        // left empty.
                        if (GetNumberOfDigitsEneteredAsWholeNumberPart(keypadCurrentValueString) > 0)
                        {
                            double updatedValue = ParseKeypadString(keypadCurrentValueString);
                            if (updatedValue != 0)
                            {
                                updatedValue *= -1;
                                keypadCurrentValueString = updatedValue.ToString();
                            }
                            else
                                return;
                        }

                        break;
                    default:
                        // A lone "0" is replaced rather than extended, so "0" followed by 7 gives
                        // "7". Digits beyond the whole-part character cap are ignored.
                        if (
                            GetNumberOfDigitsEneteredAsWholeNumberPart(keypadCurrentValueString) <
                            kMaxInputDigitsAllowedForWholeNumberPart)
                        {
                            if (keypadCurrentValueString == "0")
                                keypadCurrentValueString =
                                    keypadCurrentValueString.Remove(keypadCurrentValueString.Length - 1);
                            keypadCurrentValueString += keyPressed.Tag.ToString();
                        }

                        break;
                }
            }
            else //Fractional value
            {
                switch (keyPressed.Tag.ToString())
                {
                    //Backspace
                    case "Backspace":
                        // Removes the last character, which may be the separator itself: "1.5"
                        // becomes "1.", then "1", and the next key uses the integral rules again.
                        if (keypadCurrentValueString.Length > 0)
                        {
                            keypadCurrentValueString =
                                keypadCurrentValueString.Remove(keypadCurrentValueString.Length - 1);
                            if (keypadCurrentValueString == "-")
                            {
                                keypadCurrentValueString = "";
                            }
                        }

                        break;
                    //Decimal point is already present
                    case "DecimalPoint":
                        break;
                    //Increment
                    case "Increment":
                        {
                            // A trailing separator is dropped by the parse, so "1." plus one gives
                            // "2". If the binary addition leaves more fractional digits than
                            // _precision, the sum is rounded back to _precision.
                            double updatedValue = ParseKeypadString(keypadCurrentValueString);
                            if (updatedValue < _keypadMaximumValue)
                            {
                                updatedValue += 1;
                                if (GetNumberOfDigitsEneteredAsFractionalNumberPart(updatedValue.ToString()) >
                                    _precision)
                                    updatedValue = Math.Round(updatedValue, _precision);
                                keypadCurrentValueString = updatedValue.ToString();
                            }
                        }
                        break;
                    //Decrement
                    case "Decrement":
                        {
                            double updatedValue = ParseKeypadString(keypadCurrentValueString);
                            if (updatedValue > _keypadMinimumValue)
                            {
                                updatedValue -= 1;
                                if (GetNumberOfDigitsEneteredAsFractionalNumberPart(updatedValue.ToString()) >
                                    _precision)
                                    updatedValue = Math.Round(updatedValue, _precision);
                                keypadCurrentValueString = updatedValue.ToString();
                            }
                        }
                        break;

                    //Sign change button
                    case "SignButton":
                        // "-2.5" becomes "2.5". Text that parses to zero, such as "0." or "0.0",
                        // returns early exactly as in the integral branch.
                        if (GetNumberOfDigitsEneteredAsWholeNumberPart(keypadCurrentValueString) > 0)
                        {
                            double updatedValue = ParseKeypadString(keypadCurrentValueString);
                            if (updatedValue != 0)
                            {
                                updatedValue *= -1;
                                keypadCurrentValueString = updatedValue.ToString();
                            }
                            else
                                return;
                        }

                        break;
                    //Reset
                    case "Reset":
                        // As in the integral branch, the handler's returned string becomes the
                        // display. Without a handler, the shown text is kept.
                        keypadCurrentValueString = ResetButtonTappedEvent?.Invoke() ?? _keypadCurrentValue.Text;
                        break;

                    default:
                        // Digits are appended only while the fraction is shorter than _precision.
                        // With precision 3, a digit after "1.234" is ignored.
                        if (GetNumberOfDigitsEneteredAsFractionalNumberPart(keypadCurrentValueString) < _precision)
                            keypadCurrentValueString += keyPressed.Tag.ToString();
                        break;
                }
            }

            // ScrollScrubberViewToPosition clamps the value, so the scrubber never scrolls past
            // either end, even when the typed value is out of range.
            if (_scrubberVisibility == Visibility.Visible)
            {
                double scrubberDesiredValue = ParseKeypadString(keypadCurrentValueString);
                ScrollScrubberViewToPosition(scrubberDesiredValue);
            }

            UpdateKeypadValue(keypadCurrentValueString);
        }

        /// <summary>
        /// For parsing the old value to a double if it falls within the range of the Maximum and minimum values of the keypad.
        /// </summary>
        /// <param name="currentValue"></param>
        private double ParseKeypadString(string currentValue)
        {
            // An empty string stands for the initial value. A trailing separator is stripped, so
            // "12." parses as 12. Apart from that, the text must be a number in the current
            // culture's format, since double.Parse uses that culture.
            double parsedValue;
            switch (currentValue.Length)
            {
                case 0:
                    parsedValue = _keypadInitialValue;
                    break;
                default:
                    parsedValue = currentValue[currentValue.Length - 1] == _localizedDecimal[0]
                        ? double.Parse(currentValue.Substring(0, currentValue.Length - 1))
                        : double.Parse(currentValue);
                    break;
            }

            return parsedValue;
        }

        /// <summary>
        /// Counts the characters before the separator, including any minus sign: "-12.5" gives 3,
        /// "" gives 0 and "345" gives 3.
        /// </summary>
        private int GetNumberOfDigitsEneteredAsWholeNumberPart(string inputValue)
        {
            if (inputValue.Length == 0)
            {
                return 0;
            }
            else
            {
                if (inputValue.Contains(_localizedDecimal))
                {
                    var inputValueSplitted = inputValue.Split(_localizedDecimal);
                    return inputValueSplitted[0].Length;
                }
                else
                    return inputValue.Length;
            }
        }

        /// <summary>
        /// Counts the characters after the separator: "-12.5" gives 1, "12." gives 0 and "12" gives
        /// 0.
        /// </summary>
        private int GetNumberOfDigitsEneteredAsFractionalNumberPart(string inputValue)
        {
            if (inputValue.Length == 0)
            {
                return 0;
            }
            else
            {
                if (inputValue.Contains(_localizedDecimal))
                {
                    return inputValue.Split(_localizedDecimal)[1].Length;
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Widens the value container and stretches the value to fill it once the text grows beyond the default container width.
        /// </summary>
        private void KeypadCurrentValueTextblockSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Once the text is wider than the default width from the resource dictionary, the
            // container's minimum width follows the text. That minimum is never lowered again;
            // only the stretch mode returns to None when the text shrinks.
            if (_keypadCurrentValue.ActualWidth > (double)_resourceDictionary["KeypadCurrentValueContainerDefaultValue"])
            {
                _keypadCurrentValueContainer.MinWidth = _keypadCurrentValue.ActualWidth;
                _keypadCurrentValueViewBox.Stretch = Stretch.Fill;
            }
            else
                _keypadCurrentValueViewBox.Stretch = Stretch.None;
        }

        #endregion

        #region BackgroundTask
        //To reset colors after some delay
        private ThreadPoolTimer ResetColorAndValueAfterDelay(double value, TimeSpan delay, string errorMessage)
        {
            // The first stage of two. After the delay it turns the text red and shows the error
            // icon and message, then starts a second timer with the same delay that writes the
            // clamped value. With the 800 ms delay used in UpdateKeypadValue, the clamped value
            // appears about 1.6 seconds after the entry. The keypad is resolved through a weak
            // reference, and nothing is done if it is gone.
            var weakThis = new WeakReference<NumericKeypad>(this);
            DispatcherQueueObject queueObject = new DispatcherQueueObject();

            FuncToExecute f = delegate
                {
                    weakThis.TryGetTarget(out NumericKeypad thisObj);
                    if (thisObj != null)
                    {
                        thisObj._keypadCurrentValue.SetBinding(TextBlock.ForegroundProperty,
                        _keypadInvalidValueTextColorBinding);
                        thisObj._keypadErrorIcon.Visibility = Visibility.Visible;
                        thisObj._keypadErrorAlert.Visibility = Visibility.Visible;
                        thisObj._keypadErrorAlert.Text = errorMessage;
                        // The second timer replaces the first in _invalidEntryTimer, so a key
                        // press cancels whichever stage is still pending.
                        thisObj._invalidEntryTimer = this.ResetToValueAfterDelay(value, delay);
                    }
                    return true;
                };

            // The timer callback runs on a thread-pool thread. It hands f to queueObject's
            // EnqueueInDispatcherQueue at normal priority instead of touching XAML elements from
            // that thread.
            return ThreadPoolTimer.CreateTimer(async (source) =>
            {
                await queueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, f);
            }, delay);
        }

        /// <summary>
        /// Receives the already clamped value. It checks the value once more against
        /// GetValueWithinBounds to choose red or normal text, rounds it to _precision, reports it,
        /// shows it and hides the error.
        /// </summary>
        private ThreadPoolTimer ResetToValueAfterDelay(double value, TimeSpan delay)
        {
            var weakThis = new WeakReference<NumericKeypad>(this);
            DispatcherQueueObject queueObject = new DispatcherQueueObject();
            FuncToExecute f = delegate
                {
                    weakThis.TryGetTarget(out NumericKeypad thisObj);
                    if (thisObj != null)
                    {
                        if (thisObj.GetValueWithinBounds(value) != value)
                        {
                            thisObj._keypadCurrentValue.SetBinding(TextBlock.ForegroundProperty,
                            _keypadInvalidValueTextColorBinding);
                        }
                        else
                        {
                            thisObj._keypadCurrentValue.SetBinding(TextBlock.ForegroundProperty,
                            _keypadCurrentValueTextColorBinding);
                        }

                        double validatedValue = Math.Round(value, _precision);
                        // Listeners get the clamped value here, after UpdateKeypadValue has
                        // already reported the raw entry.
                        thisObj.KeypadValueChangedEvent?.Invoke(validatedValue);
                        thisObj._keypadCurrentValue.Text = validatedValue.ToString();
                        thisObj._keypadErrorIcon.Visibility = Visibility.Collapsed;
                        thisObj._keypadErrorAlert.Visibility = Visibility.Collapsed;
                        // Clearing the field marks the sequence as finished.
                        thisObj._invalidEntryTimer = null;
                    }
                    return true;
                };

            return ThreadPoolTimer.CreateTimer(async (source) =>
            {
                await queueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, f);
            }, delay);
        }
        #endregion

        #region ScrubberViewMethods
        // Initializing the scrubber view with the spectrum white brush and seting up its buffers.
        private void InitializeScrubberView(double keypadMaximumValue, double keypadMinimumValue)
        {
            // Ticks are added in blocks of 10. With a minimum of 0 and a maximum of 95, the range
            // is 95 increments, which rounds up to 10 blocks and 100 lines.
            // AddShortLongLineIndexes then adds indexes 0 to 100 (101 items), between 15 top and 9
            // bottom buffer items, for 125 items in all.
            int totalLinesInScrubber = TotalBlocks(keypadMaximumValue, keypadMinimumValue) *
                                       kScrubberNumLinesPerBlock;
            // The scrubber height is fixed at 180 for the buffer calculations.
            _scrubberHeight = 180;
            // Initialization
            _scrubberWidth = 32;
            _scrubberLineIndexes = new ObservableCollection<int>();
            _totalTopBufferLinesForScrubber = GetNumberOfLinesForTopBuffer(_scrubberHeight);
            _totalBottomBufferLinesForScrubber =
                GetNumberOfLinesForBottomBuffer(_scrubberHeight, totalLinesInScrubber);
            AddBufferLineIndexes(_totalTopBufferLinesForScrubber);
            AddShortLongLineIndexes(totalLinesInScrubber);
            AddBufferLineIndexes(_totalBottomBufferLinesForScrubber);
            // The gray colour is read once. Its transparent partner is chosen by the theme in
            // effect at construction time.
            _scrubberGradientGrayColor = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray50Brush.Color;
            if (ThemeManager.Instance.IsCurrentThemeLight == true)
            {
                _scrubberGradientTransparentColor = _scrubberGradientTransparentColorLightTheme;
            }
            else
            {
                _scrubberGradientTransparentColor = _scrubberGradientTransparentColorDarkTheme;
            }
            _incrementButtonIcon.UriSource = new Uri(
                "ms-appx:///gemini_ui/Assets/keypad/numeric_keypad_increment.png",
                UriKind.Absolute);
            _decrementButtonIcon.UriSource = new Uri(
                "ms-appx:///gemini_ui/Assets/keypad/numeric_keypad_decrement.png",
                UriKind.Absolute);
        }


        // The buffer lines at the top of the scrubber fill half of the scrubber height.
        private int GetNumberOfLinesForTopBuffer(int heightOfScrubber)
        {
            // 180 / 2 is integer division, giving 90, and 90 / 6 = 15. The cast truncates any
            // fractional line count.
            return (int)(heightOfScrubber / 2 / _scrubberCellHeight);
        }

        private int GetNumberOfLinesForBottomBuffer(int heightOfScrubber, int scrubberLines)
        {
            int bottomBuffer = (int)(heightOfScrubber / 2 / _scrubberCellHeight);
            // Subtracts the lines added by rounding up to whole blocks, so the list ends near the
            // maximum. For 0 to 95: 100 - 95 = 5 extra lines, giving 15 - 5 - 1 = 9 bottom lines.
            int scrubberDifference = scrubberLines - ((int)_keypadMaximumValue - (int)_keypadMinimumValue);
            return bottomBuffer - scrubberDifference - 1;
        }

        private double ValueRange(double keypadMaximumValue, double keypadMinimumValue)
        {
            return keypadMaximumValue - keypadMinimumValue;
        }

        private int NumIncrements(double valueRange)
        {
            // One increment per unit, rounded up: a range of 12.5 gives 13.
            return (int)Math.Ceiling(valueRange / kScrubberIncrement);
        }

        private int TotalBlocks(double keypadMaximumValue, double keypadMinimumValue)
        {
            double valueRange = ValueRange(keypadMaximumValue, keypadMinimumValue);
            // Increments are grouped 10 per block, rounded up: 13 increments give 2 blocks.
            return (int)Math.Ceiling((double)NumIncrements(valueRange) / kScrubberIncrementPerBlock);
        }

        private void AddShortLongLineIndexes(int numberOfLines)
        {
            // The loop is inclusive, adding numberOfLines + 1 indexes, 0 to n, so both the minimum
            // and the maximum get a tick.
            for (int i = 0; i <= numberOfLines; i++)
            {
                _scrubberLineIndexes.Add(i);
            }
        }

        /// <summary>
        /// This function adds the buffer lines to the scrubber depending on the number of buffer lines required calculated.
        /// </summary>
        /// <param name="numberOfLines"></param>
        private void AddBufferLineIndexes(int numberOfLines)
        {
            // Buffer items are marked -1, which differs from every tick index, since those start
            // at 0.
            for (int i = 0; i < numberOfLines; i++)
                _scrubberLineIndexes.Add(-1);
        }

        /// <summary>
        /// Adapts UpdateScrubberViewer to the Loaded event signature, so it can be attached and
        /// detached by name.
        /// </summary>
        private void UpdateScrubberViewerWrapper(object sender, RoutedEventArgs e)
        {
            UpdateScrubberViewer();
        }

        /// <summary>
        /// Looks up the scroll viewer lazily and caches it, because it exists only after the list's
        /// template is applied. Each call attaches OnScroll to it.
        /// </summary>
        private void UpdateScrubberViewer()
        {
            if (_scrollViewer == null)
            {
                _scrollViewer = FindScrollViewer(_scrubberListView);
            }
            if (_scrollViewer != null)
            {
                _scrollViewer.ViewChanged += OnScroll;
            }
        }

        #endregion

        #region ScrubberViewerMethods

        /// <summary>
        /// Turns scroll notifications into keypad values. The first notification after Loaded
        /// belongs to the scroll to the initial value and is skipped. A key-driven scroll only
        /// clears _keyPressed. Otherwise the first notification of a drag raises the begin event.
        /// </summary>
        private void OnScroll(object sender, ScrollViewerViewChangedEventArgs e)
        {
            if (_scrubberScrolledToInitialValueOfKeyPad)
            {
                _scrubberScrolledToInitialValueOfKeyPad = false;
                return;
            }

            if (_keyPressed)
            {
                _keyPressed = false;
            }
            else if (!_scrollingBegin)
            {
                // ScrollBegin
                _scrollingBegin = true;
                ScrubberScrollWillBeginEvent?.Invoke();
            }

            var scrollViewPosition = ScrollViewPosition();
            var scrollViewDestinationPosition = _scrubberCurrentValue * _scrubberCellHeight;
            // This is the distance between the actual offset and the offset the stored position
            // implies. Zero means the view already matches the value, so only the end of the
            // scroll is checked.
            var scrollViewPositionDifference = Math.Round(scrollViewPosition - scrollViewDestinationPosition, 0);

            if (scrollViewPositionDifference == 0)
            {
                ScrollEnded(e.IsIntermediate);
            }
            else
            {
                // Scroll done
                double currentPosKeypadValue = (int)_keypadMinimumValue + Math.Round(_scrubberCurrentValue + scrollViewPositionDifference / _scrubberCellHeight, 0);
                string updatedValueString = currentPosKeypadValue.ToString();

                // Below the minimum, the scrubber snaps back, and the text shows
                // _scrubberCurrentValue as set by that call.
                if (currentPosKeypadValue < _keypadMinimumValue)
                {
                    ScrollScrubberViewToPosition(_keypadMinimumValue);
                    updatedValueString = _scrubberCurrentValue.ToString();
                }
                else if (currentPosKeypadValue > _keypadMaximumValue)
                {
                    // Overshooting the maximum is ignored while the scroll is still intermediate;
                    // the view snaps back only on the final notification.
                    if (e.IsIntermediate == true) return;
                    ScrollScrubberViewToPosition(_keypadMaximumValue);
                    updatedValueString = _scrubberCurrentValue.ToString();
                }
                else
                {
                    _scrubberCurrentValue = currentPosKeypadValue;
                }

                UpdateKeypadValue(updatedValueString);
                ScrollEnded(e.IsIntermediate);
            }
        }
        /// <summary>
        /// Raises the end event once for a user scroll that has begun, is not key-driven and has
        /// come to rest; a non-intermediate notification means the scroll has stopped.
        /// </summary>
        private void ScrollEnded(bool isIntermediate)
        {
            if (!_keyPressed && _scrollingBegin &&
                isIntermediate == false)
            {
                _scrollingBegin = false;
                ScrubberScrollDidEndEvent?.Invoke();
            }
        }

        /// <summary>
        /// The raw text is shown first, then validated. An in-range value that GetValueWithinBounds
        /// rounded replaces the text: "1.125" is shown as "1.13" when rounding to 2 digits.
        /// Out-of-range values either start the delayed flag-and-reset or stay red, depending on
        /// _resetInvalidEntry.
        /// </summary>
        private void UpdateKeypadValue(string updatedValue)
        {
            _keypadCurrentValue.Text = updatedValue;
            double value = ParseKeypadString(updatedValue);

            double validatedValue = GetValueWithinBounds(value);
            // Inside the range GetValueWithinBounds only rounds, so the rounded value is taken
            // as entered and shown, with no minimum/maximum error.
            if (validatedValue != value && _checkBounds == null && value >= _keypadMinimumValue && value <= _keypadMaximumValue)
            {
                value = validatedValue;
                _keypadCurrentValue.Text = value.ToString();
            }

            if (_keypadConfiguration == NumericKeypadConfiguration.Integers)
                validatedValue = Convert.ToInt32(validatedValue);

            // Comparing at _precision digits keeps tiny binary differences from counting as out of
            // range.
            if (Math.Round(validatedValue, _precision) != Math.Round(value, _precision))
            {
                if (_resetInvalidEntry)
                {
                    string errorMessage = string.Empty;
                    // A value below the validated one means the minimum was hit, and one above
                    // means the maximum was. The message is formatted with that bound.
                    if (value < validatedValue)
                    {
                        errorMessage = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_NUMERIC_KEYPAD_MINIMUM_VALUE__ERROR_MESSAGE"), Math.Round(validatedValue, _precision).ToString());
                    }
                    if (value > validatedValue)
                    {
                        errorMessage = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_NUMERIC_KEYPAD_MAXIMUM_VALUE_ERROR_MESSAGE"), Math.Round(validatedValue, _precision).ToString());
                    }

                    _invalidEntryTimer = ResetColorAndValueAfterDelay(validatedValue, TimeSpan.FromMilliseconds(800), errorMessage);
                }
                else
                {
                    // Without the reset, an out-of-range entry stays on screen in red, with no
                    // message.
                    _keypadErrorIcon.Visibility = Visibility.Collapsed;
                    _keypadErrorAlert.Visibility = Visibility.Collapsed;
                    _keypadCurrentValue.SetBinding(TextBlock.ForegroundProperty,
                        _keypadInvalidValueTextColorBinding);
                }
            }
            else
            {
                _keypadErrorIcon.Visibility = Visibility.Collapsed;
                _keypadErrorAlert.Visibility = Visibility.Collapsed;
                _keypadCurrentValue.SetBinding(TextBlock.ForegroundProperty,
                    _keypadCurrentValueTextColorBinding);
            }

            // Listeners receive the entered value, rounded if it was in range, even when it is out
            // of range; the clamped value follows when the delayed reset runs.
            KeypadValueChangedEvent?.Invoke(value);
        }

        /// <summary>
        /// Returns 0 while no scroll viewer can be found, for example before the list's template is
        /// applied.
        /// </summary>
        private double ScrollViewPosition()
        {
            if (_scrollViewer == null)
            {
                _scrollViewer = FindScrollViewer(_scrubberListView);
            }
            if (_scrollViewer != null)
            {
                return _scrollViewer.VerticalOffset;
            }

            return 0;
        }

        private void ScrollScrubberViewToPosition(double updatedValue)
        {
            // Clamps the value, then shifts it by the truncated minimum so that tick 0 stands for
            // the minimum. With a minimum of 10 and a maximum of 50, a value of 60 becomes 50 - 10
            // = 40, which is an offset of 240 with 6-pixel cells.
            updatedValue = Math.Min(_keypadMaximumValue, Math.Max(_keypadMinimumValue, updatedValue)) - Math.Truncate(_keypadMinimumValue);

            _scrubberCurrentValue = updatedValue;
            var scrubberOffset = _scrubberCurrentValue * _scrubberCellHeight;
            if (_scrollViewer == null)
            {
                _scrollViewer = FindScrollViewer(_scrubberListView);
            }
            if (_scrollViewer != null)
            {
                // Only the vertical offset changes; horizontal offset and zoom are left as they
                // are, and the final true disables animation so the view jumps straight there.
                _scrollViewer.ChangeView(null, scrubberOffset, null, true);
            }
        }

        /// <summary>
        /// Searches the visual tree breadth-first and returns the first ScrollViewer found, the one
        /// nearest the list. It returns null when the list has no visual children yet, which is why
        /// callers try again later.
        /// </summary>
        private ScrollViewer FindScrollViewer(ListViewBase listView)
        {
            if (listView == null)
            {
                return null;
            }
            Queue<UIElement> children = new Queue<UIElement>();

            children.Enqueue(listView);

            while (children.Count > 0)
            {
                UIElement viewer = children.Dequeue();
                int count = VisualTreeHelper.GetChildrenCount(viewer);
                for (int i = 0; i < count; i++)
                {
                    UIElement element = (UIElement)VisualTreeHelper.GetChild(viewer, i);
                    if (element is ScrollViewer)
                    {
                        return (ScrollViewer)element;
                    }
                    children.Enqueue(element);
                }
            }
            return null;
        }
        #endregion
    }
}
