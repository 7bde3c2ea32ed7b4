/*
 * Wraps a color slider that edits only the alpha of a color and shows that opacity in a percent
 * text field. Callers push a color through CurrentColor, which repaints the slider's gradient ends
 * and moves the thumb without raising a change event. A drag or a keypad entry instead writes the
 * new alpha back into the stored color and raises OpacitySliderValueChangedEvent with the pointer
 * id of the drag. Pointer handlers track the first pressed pointer, send view notifications and
 * pass press and release on to the parent, while the text field takes no typed input and instead
 * asks a keypad for a 0 to 100 value.
 */
using System;

using Adobe.SpectrumComponents.Interfaces;
using Adobe.SpectrumComponents.Utils.Helpers;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;

using Windows.System;

namespace gemini_ui.colorPanel
{
    /// <summary>
    /// Provides a slider control for opacity.
    /// </summary>
    public sealed partial class OpacitySlider : UserControl, ISpectrumColorLoupe
    {
        #region Private Fields

        /// <summary>
        /// Stored copy of the edited color; its A byte follows the slider, set through CurrentColor
        /// and updated in OnOpacitySliderValueChanged.
        /// </summary>
        SpectrumColor _currentColor;
        /// <summary>
        /// True only while SetOpacitySliderValue moves the slider, so the resulting ValueChanged
        /// callback neither writes alpha nor raises OpacitySliderValueChangedEvent.
        /// </summary>
        bool _passiveUpdate;
        /// <summary>
        /// Id of the pointer that started the current drag, 0 when none; it is passed with each
        /// value change so listeners can tie changes to one gesture.
        /// </summary>
        uint _pointerId;

        #endregion

        #region Public Events

        public event OpacitySliderPointerPressedHandler PointerPressedEvent;
        public event OpacitySliderPointerReleasedHandler PointerReleasedEvent;
        public event OpacitySliderValueChangedHandler OpacitySliderValueChangedEvent;
        public event ColorPanelTextFieldTapHandler OpacityTextFieldTappedEvent;

        #endregion

        #region Private Properties

        /// <summary>
        /// Holds the pointer handlers added on Loaded so Unloaded can remove them together.
        /// </summary>
        PointerEventContainer _eventContainer = new PointerEventContainer();

        #endregion

        #region Public Constructor

        public OpacitySlider()
        {
            InitializeComponent();

            // Setting IColorLoupe to this lets the slider call SetLoupeColor for the color shown
            // in its loupe; Unloaded clears it along with the handlers.
            Loaded += (object sender, RoutedEventArgs e) =>
            {
                _opacitySlider.IColorLoupe = this;
                _eventContainer.AddEvent(_opacitySlider, UIElement.PointerPressedEvent, new PointerEventHandler(OnPointerPressed), true);
                _eventContainer.AddEvent(_opacitySlider, UIElement.PointerReleasedEvent, new PointerEventHandler(OnPointerReleasedOrCancelled), true);
                _eventContainer.AddEvent(_opacitySlider, PointerCanceledEvent, new PointerEventHandler(OnPointerReleasedOrCancelled), true);
                _eventContainer.AddEvent(_opacitySlider, PointerCaptureLostEvent, new PointerEventHandler(OnPointerLost), true);
            };

            Unloaded += (object sender, RoutedEventArgs e) =>
            {
                _opacitySlider.IColorLoupe = null;
                _eventContainer.RemoveAllEvents();
            };
        }

        #endregion

        #region Public Properties

        public double SliderValue
        {
            get
            {
                return _opacitySlider.Value;
            }
            set
            {
                _opacitySlider.Value = value;
            }
        }

        public SpectrumColor CurrentColor
        {
            get
            {
                // Returns a copy, so a caller changing the result alters neither the stored color
                // nor the slider.
                return ColorPanelUtils.Clone(_currentColor);
            }

            set
            {
                // The two checks differ: the gradient ends are rebuilt only when IsSameColor
                // reports a different color, while the stored copy and thumb are refreshed
                // whenever the != operator sees a different value.
                if (!ColorPanelUtils.IsSameColor(_currentColor, value))
                {
                    SetMinMaxValue(value);
                }

                if (_currentColor != value)
                {
                    _currentColor = ColorPanelUtils.Clone(value);
                    // Alpha is scaled to the slider's 0 to 1 range, e.g. A = 128 gives 128 / 255 ≈
                    // 0.502, and the move is passive so no change event goes back out.
                    SetOpacitySliderValue(_currentColor.A / 255.0);
                }
            }
        }

        SpectrumColor SampleColor
        {
            get
            {
                // Works on the clone from CurrentColor, so setting A leaves _currentColor
                // untouched; the cast truncates, e.g. a slider value of 0.5 gives 127.
                var result = CurrentColor;
                result.A = (byte)(_opacitySlider.Value * 255);

                return result;
            }
        }

        #endregion

        #region Private Methods

        void OnPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Only the first pressed pointer is recorded; another pointer pressing during a drag
            // keeps the original id.
            if (_pointerId == 0)
            {
                _pointerId = e.Pointer.PointerId;
            }

            ViewNotifications.Notify("HIDE_EYEDROPPER_EVENT");
            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
            
            // We tunnel the pointer pressed event to the parent swatch panel
            PointerPressedEvent?.Invoke();
        }

        void OnPointerReleasedOrCancelled(object sender, PointerRoutedEventArgs e)
        {
            // A release from another pointer leaves the id in place but still re-enables UI and
            // notifies the parent.
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }

            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);

            // We tunnel the pointer released event to the parent swatch panel
            PointerReleasedEvent?.Invoke();
        }

        void OnPointerLost(object sender, PointerRoutedEventArgs e)
        {
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }

            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);

            // The loupe is switched off and straight back on, so it ends enabled after capture is
            // lost.
            _opacitySlider.IsLoupeEnabled = false;
            _opacitySlider.IsLoupeEnabled = true;

            PointerReleasedEvent?.Invoke();
        }

        void OnOpacitySliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            // Skipped before any color is set and during passive updates; otherwise the drag or
            // keypad value becomes the alpha byte, e.g. 0.75 gives 191.
            if (_currentColor != null && !_passiveUpdate)
            {
                _currentColor.A = (byte)(_opacitySlider.Value * 255);
                SetOpacitySliderText(_opacitySlider.Value);
                OpacitySliderValueChangedEvent?.Invoke(_opacitySlider.Value, _pointerId);
            }
        }

        void OnTextFieldPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Marking the press handled keeps it from reaching parent handlers.
            e.Handled = true;
        }

        void OnTextFieldTapped(object sender, TappedRoutedEventArgs e)
        {
            OpacityTextFieldSelected(sender);
            e.Handled = true;
        }

        void OpacityTextFieldPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            // Every key except Tab is marked handled, so the field can't be typed into but focus
            // can still move on.
            if(e.Key != VirtualKey.Tab)
            {
                e.Handled = true;
            }
        }

        void OpacityTextFieldPreviewKeyUp(object sender, KeyRoutedEventArgs e)
        {
            // Enter opens the keypad the same way a tap does.
            if(e.Key == VirtualKey.Enter)
            {
                OpacityTextFieldSelected(sender);
            }
        }

        void SetMinMaxValue(SpectrumColor color)
        {
            // The gradient runs from the same color at alpha 0 to it at alpha 255.
            _opacitySlider.MinColorValue = ColorPanelUtils.CloneWithAlpha(color, 0);
            _opacitySlider.MaxColorValue = ColorPanelUtils.CloneWithAlpha(color, 255);
        }

        void SetOpacitySliderValue(double value)
        {
            _passiveUpdate = true;
            _opacitySlider.Value = value;
            SetOpacitySliderText(value);
            _passiveUpdate = false;
        }

        void SetOpacitySliderText(double value)
        {
            _opacityTextField.Text = StringLocalize.PercentString(value);
        }

        void OnOpacityNumericKeypadValueChanged(NumericKeypadPopup sender, double value)
        {
            // Keypad values are percents, so 40 becomes 0.4; this is not a passive update, so
            // OnOpacitySliderValueChanged stores the alpha and raises the change event with the
            // current pointer id, 0 outside a drag.
            _opacitySlider.Value = value / 100.0;
        }

        #endregion

        #region Internal Methods

        internal void UpdateThumbVisibility(bool value)
        {
            _opacitySlider.IsThumbVisible = value;
        }

        void OpacityTextFieldSelected(object sender)
        {
            if (!string.IsNullOrEmpty(_opacityTextField.Text))
            {
                // The percent sign may lead or trail the number, so "50%" yields "50" from the
                // first part, while "%50" leaves the first part empty and the number comes from
                // the second; double.Parse throws if what remains isn't numeric.
                string currentText = _opacityTextField.Text.Split('%')[0];
                if (!string.IsNullOrEmpty(currentText))
                {
                    // Passes the container as the keypad anchor, the current percent, the 0 to 100
                    // range and the callback that applies the chosen value.
                    OpacityTextFieldTappedEvent?.Invoke(_opacityTextFieldContainerPanel, double.Parse(currentText), 0, 100, OnOpacityNumericKeypadValueChanged);
                }
                else
                {
                    currentText = _opacityTextField.Text.Split('%')[1];

                    if (!string.IsNullOrEmpty(currentText))
                    {
                        OpacityTextFieldTappedEvent?.Invoke(_opacityTextFieldContainerPanel, double.Parse(currentText), 0, 100, OnOpacityNumericKeypadValueChanged);
                    }
                }
            }
        }
        #endregion

        #region ISpectrumColorLoupe Members

        Windows.UI.Color ISpectrumColorLoupe.SetLoupeColor()
        {

            // Called by the slider through IColorLoupe; gives the stored color at the slider's
            // current opacity.
            return SampleColor.ToColor();
        }

        void OpacitySliderTooltipOpened(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_opacityTextField.Text))
            {
                // Same percent parsing as OpacityTextFieldSelected; the bare number fills the
                // localized tooltip format.
                string currentText = _opacityTextField.Text.Split('%')[0];
                if (!string.IsNullOrEmpty(currentText))
                {
                    _opacitySliderTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_OPACITY_TOOLTIP"), currentText);
                }
                else
                {
                    currentText = _opacityTextField.Text.Split('%')[1];

                    if (!string.IsNullOrEmpty(currentText))
                    {
                        _opacitySliderTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_OPACITY_TOOLTIP"), currentText);
                    }
                }
            }
        }
        #endregion

    }
}
