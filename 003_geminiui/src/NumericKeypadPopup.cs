/*
 * Wraps a NumericKeypad control in an AthenaPopup, which can be shown directly or wrapped in a
 * GeminiPopup that is shown through view notifications, and tracks the keypad's value across the
 * popup's lifetime. Each Show method first calls CreateNumericKeypad, which builds a fresh keypad
 * and AthenaPopup, forwards the keypad's events outward, and on close clears the popup references
 * and raises the dismissed event. The Show method then records which kind of popup is in use, and
 * HideNumericKeypad uses that record to either hide the AthenaPopup directly or post a hide
 * notification. Before hiding, the value is clamped, through the caller's bounds delegate or to
 * the min/max range, and a change event fires if clamping altered it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    // A wrapper around NumericKeypad control, allows to either show the control as a GeminiPopup or AthenaPopup
    public class NumericKeypadPopup
    {
        /// <summary>
        /// Optional. When set, it replaces the built-in min/max clamp in HideNumericKeypad and is
        /// also handed to every keypad this class creates.
        /// </summary>
        private CheckBoundsDelegate _checkBounds;
        /// <summary>
        /// Set by each Show method after CreateNumericKeypad returns. HideNumericKeypad reads it to
        /// pick the hide path.
        /// </summary>
        private NumericKeypadPopupType _numericKeypadPopupType;
        private bool _showScrubber;
        private bool _shouldroundOff;
        private int _fractionalDigitsRoundOffTo;
        private int _precision;

        /// <summary>
        /// Starts at the initial value and is updated by keypad changes, the reset button and
        /// clamping. Each new keypad starts from it, so reopening shows the last value.
        /// </summary>
        private double _keypadCurrentValue;
        /// <summary>
        /// Together with the minimum, this is the clamp range used in HideNumericKeypad only when
        /// no bounds delegate is given.
        /// </summary>
        private readonly double _keypadMaximumValue;
        private readonly double _keypadMinimumValue;

        public event NumericKeypadValueChangeHandler NumericKeypadValueChangedEvent;
        public event NumericKeypadPopupDismissHandler NumericKeypadPopupDismissedEvent;
        public event NumericKeypadScrubberScrollWillBeginHandler NumericKeypadScrubberScrollWillBeginEvent;
        public event NumericKeypadScrubberScrollDidEndHandler NumericKeypadScrubberScrollDidEndEvent;
        public event NumericKeypadResetButtonTappedEventHandler NumericKeypadResetButtonTappedEvent;

        /// <summary>
        /// Set only by the three GeminiPopup show methods, so it stays null on the AthenaPopup
        /// path. It is cleared when the popup closes.
        /// </summary>
        private GeminiPopup _numericKeypadGeminiPopup;
        private AthenaPopup _numericKeypadAthenaPopup;

        public NumericKeypadPopup(double keypadInitialValue, double keypadMinimumValue, double keypadMaximumValue, bool showScrubber, CheckBoundsDelegate checkBounds = null,
            bool shouldRoundOff = true, int fractionalDigitsRoundOffTo = 2, int precision = 3)
        {
            _keypadCurrentValue = keypadInitialValue;
            _keypadMinimumValue = keypadMinimumValue;
            _keypadMaximumValue = keypadMaximumValue;
            _checkBounds = checkBounds;
            _showScrubber = showScrubber;
            _fractionalDigitsRoundOffTo = fractionalDigitsRoundOffTo;
            _precision = precision;
            _shouldroundOff = shouldRoundOff;
        }

        /// <summary>
        /// Builds a new keypad and AthenaPopup on every call, overwriting the previous popup field.
        /// Callers must read _numericKeypadAthenaPopup after this returns, because it is assigned
        /// here.
        /// </summary>
        private void CreateNumericKeypad(PopupHorizontalAlignment popupHorizontalAlignment, PopupVerticalAlignment popupVerticalAlignment, double horizontalOffset, double verticalOffset,
            NumericKeypadConfiguration numericKeypadConfiguration, bool resetInvalidEntry, bool lightDismissalOption = false, PopupAnimation popupAnimation = PopupAnimation.NoAnimation, bool showResetButton = false)
        {
            GeminiEventSource.LogPanelOpenEvent();
            var numericKeypad = new NumericKeypad(_keypadCurrentValue, _keypadMinimumValue, _keypadMaximumValue, numericKeypadConfiguration, resetInvalidEntry, _showScrubber, _shouldroundOff, _fractionalDigitsRoundOffTo, showResetButton, _precision);
            numericKeypad.SetCheckBounds(_checkBounds);
            numericKeypad.KeypadValueChangedEvent += delegate (double currentValue)
            {
                // Raises the change event only for real changes, so a keypad that reports the same
                // value again stays silent.
                if (_keypadCurrentValue != currentValue)
                {
                    _keypadCurrentValue = currentValue;
                    NumericKeypadValueChangedEvent?.Invoke(this, _keypadCurrentValue);
                }
            };
            // Routes the keypad's own close request through HideNumericKeypad, so clamping and the
            // change notification run before the popup hides.
            numericKeypad.CloseKeypadEvent += HideNumericKeypad;
            numericKeypad.ScrubberScrollWillBeginEvent += delegate
            {
                NumericKeypadScrubberScrollWillBeginEvent?.Invoke(this);
            };
            numericKeypad.ScrubberScrollDidEndEvent += delegate
            {
                NumericKeypadScrubberScrollDidEndEvent?.Invoke(this);
            };
            numericKeypad.ResetButtonTappedEvent += delegate
            {
                _keypadCurrentValue = System.Convert.ToDouble(NumericKeypadResetButtonTappedEvent?.Invoke(this));
                return _keypadCurrentValue.ToString();
            };

            _numericKeypadAthenaPopup = new AthenaPopup(null)
            {
                PopupContent = numericKeypad,
                HorizontalOffset = horizontalOffset,
                PopupAnimation = popupAnimation,
                VerticalOffset = verticalOffset,
                LightDismissalOption = lightDismissalOption,
                PopupVerticalAlignment = popupVerticalAlignment,
                PopupHorizontalAlignment = popupHorizontalAlignment
            };
            // Paired with the closed notification in the Closed handler below.
            ViewNotifications.Notify("MODAL_ELEMENT_OPENED_NOTIFICATION", _numericKeypadAthenaPopup);

            // Remove the references once the keypad is completely closed
            var athenaPopup = _numericKeypadAthenaPopup;
            // The handler compares against the captured local popup. If a newer keypad has been
            // created since, the fields belong to that newer keypad and are left alone. For
            // example, if popup A closes after popup B was opened, the fields stay on B.
            _numericKeypadAthenaPopup.Closed += delegate
            {
                ViewNotifications.Notify("MODAL_ELEMENT_CLOSED_NOTIFICATION", athenaPopup);
                if (_numericKeypadAthenaPopup == athenaPopup)
                {
                    _numericKeypadGeminiPopup = null;
                    _numericKeypadAthenaPopup = null;
                }

                // Fires on every close with the stored value, which is already clamped when the
                // close went through HideNumericKeypad.
                NumericKeypadPopupDismissedEvent?.Invoke(this, _keypadCurrentValue);
            };
        }

        public void ShowNumericKeypadAsSecondaryPopup(PanelType primaryPopupType, FrameworkElement pivot, PopupHorizontalAlignment popupHorizontalAlignment, PopupVerticalAlignment popupVerticalAlignment, double horizontalOffset, double verticalOffset,
            NumericKeypadConfiguration numericKeypadConfiguration = NumericKeypadConfiguration.WholeNumbers, bool resetInvalidEntry = false)
        {
            CreateNumericKeypad(popupHorizontalAlignment, popupVerticalAlignment, horizontalOffset, verticalOffset, numericKeypadConfiguration, resetInvalidEntry);
            // Wraps the AthenaPopup just created, so this line must come after
            // CreateNumericKeypad.
            _numericKeypadGeminiPopup = new SecondaryGeminiPopup(_numericKeypadAthenaPopup, pivot, primaryPopupType);
            _numericKeypadPopupType = NumericKeypadPopupType.GeminiPopup;
            ViewNotifications.Notify("SHOW_SECONDARY_POPUP_NOTIFICATION", _numericKeypadGeminiPopup);
        }

        // Prefer using ShowNumericKeypadAsSecondaryPopup, which handles dismissal of the main panel when the NumericKeypadPopup popup is open
        public void ShowNumericKeypadAndKeepAnchorHitTestEnabled(FrameworkElement pivot, PopupHorizontalAlignment popupHorizontalAlignment, PopupVerticalAlignment popupVerticalAlignment, double horizontalOffset, double verticalOffset,
            NumericKeypadConfiguration numericKeypadConfiguration = NumericKeypadConfiguration.WholeNumbers, bool resetInvalidEntry = false, PopupAnimation popupAnimation = PopupAnimation.NoAnimation)
        {
            // Unlike the AthenaPopup path, this path leaves light dismissal and the reset button
            // at their false defaults.
            CreateNumericKeypad(popupHorizontalAlignment, popupVerticalAlignment, horizontalOffset, verticalOffset, numericKeypadConfiguration, resetInvalidEntry, popupAnimation: popupAnimation);
            _numericKeypadGeminiPopup = new GeminiPopup(_numericKeypadAthenaPopup, pivot);
            _numericKeypadPopupType = NumericKeypadPopupType.GeminiPopup;
            // Differs from the hit-test-disabled variant only in the notification name sent here.
            ViewNotifications.Notify("SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION", _numericKeypadGeminiPopup);
        }

        // Prefer using ShowNumericKeypadAsSecondaryPopup, which handles dismissal of the main panel when the NumericKeypadPopup popup is open
        public void ShowNumericKeypadAndKeepAnchorHitTestDisabled(FrameworkElement pivot, PopupHorizontalAlignment popupHorizontalAlignment, PopupVerticalAlignment popupVerticalAlignment, double horizontalOffset, double verticalOffset,
            NumericKeypadConfiguration numericKeypadConfiguration = NumericKeypadConfiguration.WholeNumbers, bool resetInvalidEntry = false, PopupAnimation popupAnimation = PopupAnimation.NoAnimation)
        {
            CreateNumericKeypad(popupHorizontalAlignment, popupVerticalAlignment, horizontalOffset, verticalOffset, numericKeypadConfiguration, resetInvalidEntry, popupAnimation: popupAnimation);
            _numericKeypadGeminiPopup = new GeminiPopup(_numericKeypadAthenaPopup, pivot);
            _numericKeypadPopupType = NumericKeypadPopupType.GeminiPopup;
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _numericKeypadGeminiPopup);
        }

        /// <summary>
        /// The only path that passes light dismissal and the reset button through. It shows the
        /// AthenaPopup itself with ShowAt and sets no GeminiPopup.
        /// </summary>
        public void ShowNumericKeypadAsAthenaPopup(FrameworkElement pivot, PopupHorizontalAlignment popupHorizontalAlignment, PopupVerticalAlignment popupVerticalAlignment, double horizontalOffset, double verticalOffset,
            NumericKeypadConfiguration numericKeypadConfiguration = NumericKeypadConfiguration.WholeNumbers, bool resetInvalidEntry = false, bool lightDismissalOption = false, PopupAnimation popupAnimation = PopupAnimation.NoAnimation, bool showResetButton = false)
        {
            CreateNumericKeypad(popupHorizontalAlignment, popupVerticalAlignment, horizontalOffset, verticalOffset, numericKeypadConfiguration, resetInvalidEntry, lightDismissalOption, popupAnimation, showResetButton);
            _numericKeypadPopupType = NumericKeypadPopupType.AthenaPopup;
            _numericKeypadAthenaPopup.ShowAt(pivot);
        }

        /// <summary>
        /// Works both as the keypad's close handler and as a public call. It clamps first, then
        /// hides through the path recorded at show time.
        /// </summary>
        public void HideNumericKeypad()
        {
            if (_numericKeypadAthenaPopup?.PopupContent is NumericKeypad numericKeypad)
            {
                // Detaches this handler from the current keypad, so a later close request from the
                // same keypad does not run it again.
                numericKeypad.CloseKeypadEvent -= HideNumericKeypad;
            }
            double checkedCurrentValue = _keypadCurrentValue;

            if (_checkBounds != null)
            {
                // The delegate's result is used as is, even if it falls outside the min/max range.
                checkedCurrentValue = _checkBounds(_keypadCurrentValue);
            }
            else if (_keypadCurrentValue < _keypadMinimumValue || _keypadCurrentValue > _keypadMaximumValue)
            {
                // For example, with min 0 and max 10, a value of 12 is kept by this line and
                // becomes 10 on the next line, and a value of -3 becomes 0 here.
                checkedCurrentValue = _keypadCurrentValue < _keypadMinimumValue ? _keypadMinimumValue : _keypadCurrentValue;
                checkedCurrentValue = _keypadCurrentValue > _keypadMaximumValue ? _keypadMaximumValue : checkedCurrentValue;
            }
            // Only a value changed by clamping raises the event, so listeners see the corrected
            // value before the popup closes.
            if (checkedCurrentValue != _keypadCurrentValue)
            {
                _keypadCurrentValue = checkedCurrentValue;
                NumericKeypadValueChangedEvent?.Invoke(this, _keypadCurrentValue);
            }

            if (_numericKeypadPopupType == NumericKeypadPopupType.AthenaPopup)
            {
                // Hiding leads to the Closed handler, which clears the fields and raises the
                // dismissed event.
                _numericKeypadAthenaPopup?.Hide();
            }
            else
            {
                // When the keypad itself holds focus, focus goes back to the anchor element before
                // the popup is hidden.
                if (FocusManager.GetFocusedElement(XamlUtils.RootElement) is NumericKeypad && _numericKeypadGeminiPopup.PlacementTarget != null)
                {
                    _numericKeypadGeminiPopup.PlacementTarget.Focus(FocusState.Programmatic);
                }
                // The GeminiPopup is hidden by whoever handles this notification, not by this
                // class.
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _numericKeypadGeminiPopup);
            }
        }
    }
}
