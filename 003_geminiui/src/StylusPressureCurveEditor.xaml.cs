/*
 * Lets the user shape a stylus pressure curve, either by picking a preset on a slider or by
 * editing curve points directly, and reports each result to a delegate. When the control loads, it
 * subscribes to the curve editor's change and haptic events and tracks pointers on the slider, and
 * it drops these subscriptions when it unloads. A slider move asks the delegate for that preset's
 * points and redraws them. A direct edit dims the slider and reports Custom. Every curve change is
 * flattened into data for the delegate. The starting curve and slider value live in static fields
 * so Cancel can restore them, and Cancel, Done and a XamlRoot change all post the same closed
 * notification.
 */
using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public sealed partial class StylusPressureCurveEditor : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Posted on every close path: Cancel, Done and any XamlRoot change.
        /// </summary>
        public const string kStylusPressureCurveEditorClosedNotification = "STYLUS_PRESSURE_CURVE_EDITOR_CLOSED_NOTIFICATION";

        // events for input settings view to listen to
        public event OnStylusPressureCurveEditorCancelButtonClicked StylusPressureCurveEditorCancelButtonClickedEvent;
        public event OnStylusPressureCurveEditorDoneButtonClicked StylusPressureCurveEditorDoneButtonClickedEvent;

        /// <summary>
        /// Supplies preset curves and haptics, clears the test area and receives curve data; it is
        /// called without a null check, so it must be set before any handler runs.
        /// </summary>
        public IStylusPressureCurveEditorDelegate Delegate { get; set; }

        // Static fields to store values in the style of a singleton
        static private IList<Point> _originalCurvePoints = new List<Point>();
        static private PressureSensitivity _originalSliderIndex = PressureSensitivity.Medium;

        /// <summary>
        /// Set around redraws the code itself starts, so PressureCurveChanged does not treat them
        /// as user edits and switch to Custom.
        /// </summary>
        private bool _isEditingCurveWithSlider;
        private bool _isLoadingSavedCurve;
        /// <summary>
        /// Set while the slider value is assigned from saved state, so the ValueChanged handler
        /// skips its redraw.
        /// </summary>
        private bool _isLoadingSavedSliderValue;
        private bool _previewViewAdded;
        /// <summary>
        /// Zero means no pointer is tracked; this id is passed to haptic feedback so the delegate
        /// knows which pointer to use.
        /// </summary>
        private uint _pointerId;

        private PointerEventContainer _eventContainer = new PointerEventContainer();

        public StylusPressureCurveEditor()
        {
            InitializeComponent();

            Loaded += StylusPressureCurveEditorLoaded;
            Unloaded += StylusPressureCurveEditorUnloaded;
        }

        void StylusPressureCurveEditorLoaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed += XamlRootPropertyChanged;

            // Sizes the control to fill the page.
            _stylusPressureCurveEditorControl.Height = XamlUtils.PageHeight;
            _stylusPressureCurveEditorControl.Width = XamlUtils.PageWidth;

            _curveEditor.CurveDidChangeEvent += PressureCurveChanged;
            _curveEditor.HapticEvent += ProvideHapticFeedback;

            _eventContainer.AddEvent(_stylusPressureCurveSlider, UIElement.PointerPressedEvent, OnPointerPressed, true);
            _eventContainer.AddEvent(_stylusPressureCurveSlider, UIElement.PointerReleasedEvent, OnPointerReleasedOrCancelled, true);
            _eventContainer.AddEvent(_stylusPressureCurveSlider, UIElement.PointerCanceledEvent, OnPointerReleasedOrCancelled, true);
            _eventContainer.AddEvent(_stylusPressureCurveSlider, UIElement.PointerCaptureLostEvent, OnPointerLost, true);
        }

        void StylusPressureCurveEditorUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;

            _curveEditor.CurveDidChangeEvent -= PressureCurveChanged;
            _curveEditor.HapticEvent -= ProvideHapticFeedback;
            
            _eventContainer.RemoveAllEvents();
        }

        /// <summary>
        /// Only the first pointer pressed is kept; other presses are ignored until that pointer is
        /// released, cancelled or loses capture.
        /// </summary>
        private void OnPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            if (_pointerId == 0)
            {
                    _pointerId = e.Pointer.PointerId;
            }
        }

        private void OnPointerReleasedOrCancelled(object sender, PointerRoutedEventArgs e)
        {
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }
        }

        private void OnPointerLost(object sender, PointerRoutedEventArgs e)
        {
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }
        }
        
        private void ProvideHapticFeedback(HapticFeedback feedback, uint pointerID)
        {
            Delegate.hapticFeedback(feedback, pointerID);
        }

        /// <summary>
        /// Adding a second time does nothing, so the stack holds at most one preview.
        /// </summary>
        public void AddBrushPreviewView(FrameworkElement brushPreviewView)
        {
            if (_previewViewAdded == false)
            {
                _stylusPressureCurveEditorRightStack.Children.Add(brushPreviewView);
                _previewViewAdded = true;
            }
        }

        public void RemoveBrushPreview()
        {
            if (_previewViewAdded)
            {
                // Removes by position rather than by reference, so whatever sits at index 0 of the
                // stack must stay ahead of the preview.
                _stylusPressureCurveEditorRightStack.Children.RemoveAt(1);
                _previewViewAdded = false;
            }
        }

        /// <summary>
        /// An empty list falls back to the preset for the stored slider value. The draw is wrapped
        /// in _isLoadingSavedCurve so it is not reported as Custom. Trash stays enabled only with
        /// more than two points: a loaded curve of two points leaves it disabled.
        /// </summary>
        public void LoadCurrentStylusPressureCurveData(IList<Point> curveData)
        {
            // if curveData is empty, load the curve of the original slider value as default
            if (curveData.Count == 0)
            {
                curveData = Delegate.didChangeSliderValue(_originalSliderIndex);
                _stylusPressureCurveSlider.Value = (int)_originalSliderIndex;
            }

            _isLoadingSavedCurve = true;
            _curveEditor.DrawCurveFromPoints(curveData);
            SetOriginalCurvePoints(curveData);
            _trashButton.IsEnabled = _originalCurvePoints.Count > 2;
            _isLoadingSavedCurve = false;
        }

        public void LoadCurrentStylusPressureCurveSliderValue(PressureSensitivity pressureSensitivity)
        {
            _originalSliderIndex = pressureSensitivity;

            // Any stored value above the slider's Maximum means a custom curve, so the slider is
            // pinned at Maximum and dimmed instead of being set out of range.
            bool customCurveEnabled = (int)pressureSensitivity > _stylusPressureCurveSlider.Maximum;

            _isLoadingSavedSliderValue = true;
            _stylusPressureCurveSlider.Value = customCurveEnabled ? _stylusPressureCurveSlider.Maximum : (int)pressureSensitivity;
            if (customCurveEnabled)
            {
                DisableSlider();
            }
            _isLoadingSavedSliderValue = false;
        }

        private void SetOriginalCurvePoints(IList<Point> curveData)
        {
            // Copies element by element, so later changes to the caller's list do not alter the
            // restore point.
            _originalCurvePoints.Clear();
            foreach (Point point in curveData)
            {
                _originalCurvePoints.Add(point);
            }
        }

        /// <summary>
        /// Any real move restores full opacity, which leaves custom mode. The preset is fetched
        /// even during loading, but it is redrawn only for user moves. The value is then mapped to
        /// a haptic status.
        /// </summary>
        private void PressureSensitivitySliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            if (_stylusPressureCurveSlider.Opacity < 1)
            {
                _stylusPressureCurveSlider.Opacity = 1;
            }

            _isEditingCurveWithSlider = true;

            // The double is truncated to an int before the enum cast.
            var newSliderValue = (PressureSensitivity)(int)e.NewValue;
            var newCurveData = Delegate.didChangeSliderValue(newSliderValue);

            // only redraw the curve if the slider is moved, and not as a response from LoadCurrentStylusPressureCurveSliderValue
            if (_isLoadingSavedSliderValue == false)
            {
                _curveEditor.DrawCurveFromPoints(newCurveData);
            }
            _isEditingCurveWithSlider = false;
            Delegate.clearTestAreaPreviewView();

            // Values other than Light, Medium and Firm keep the Custom status.
            var newCurveStatus = SetStatus.PressureSensitivityCustom;
            if (newSliderValue == PressureSensitivity.Light)
            {
                newCurveStatus = SetStatus.PressureSensitivitySoftAndFast;
            }
            else if (newSliderValue == PressureSensitivity.Medium)
            {
                newCurveStatus = SetStatus.PressureSensitivityDefault;
            }
            else if (newSliderValue == PressureSensitivity.Firm)
            {
                newCurveStatus = SetStatus.PressureSensitivityFirmAndSlow;
            }

            var feedback = ToolsBridge.GetFeedback(newCurveStatus);
            ProvideHapticFeedback(feedback, _pointerId);
        }

        /// <summary>
        /// Acts only when the slider is dimmed; it then redraws the preset for the current slider
        /// value and re-enables trash.
        /// </summary>
        void EnableSlider()
        {
            if (_stylusPressureCurveSlider.Opacity < 1)
            {
                _stylusPressureCurveSlider.Opacity = 1;
                var curveDataDefault = Delegate.didChangeSliderValue((PressureSensitivity)(int)_stylusPressureCurveSlider.Value);
                _isEditingCurveWithSlider = true;
                _curveEditor.DrawCurveFromPoints(curveDataDefault);
                _isEditingCurveWithSlider = false;
                _trashButton.IsEnabled = true;
            }
        }

        void DisableSlider()
        {
            // Reduced opacity is the only marker of custom mode: EnableSlider and the ValueChanged
            // handler both test Opacity < 1.
            _stylusPressureCurveSlider.Opacity = 0.6;
        }

        private void GridTrashButtonClicked(object sender, RoutedEventArgs e)
        {
            bool pointRemoved = _curveEditor.RemoveSelectedPoint();

            // Trash stays enabled only if a point was removed and more than two remain; the slider
            // is dimmed even when nothing was removed.
            _trashButton.IsEnabled = pointRemoved && _curveEditor.Points().Count > 2;
            DisableSlider();
        }

        private void GridResetButtonClicked(object sender, RoutedEventArgs e)
        {
            // If the value changes, ValueChanged restores opacity, so EnableSlider then sees full
            // opacity and skips its redraw. If the value was already 1, ValueChanged does not
            // fire, and EnableSlider redraws that preset itself.
            _stylusPressureCurveSlider.Value = 1;
            EnableSlider();
            _trashButton.IsEnabled = true;
            Delegate.clearTestAreaPreviewView();
        }

        private void TestAreaResetButtonClicked(object sender, RoutedEventArgs e)
        {
            Delegate.clearTestAreaPreviewView();
        }

        private void CancelButtonClicked(object sender, RoutedEventArgs e)
        {
            // go back to original status for curve and dismiss view
            _curveEditor.DrawCurveFromPoints(_originalCurvePoints);
            // Sends the restored curve's data to the delegate, then restores the slider value; the
            // returned points are not used here.
            Delegate.didChangeCurveData(generateCurveData(_curveEditor.Points(), _curveEditor.Derivatives()));
            Delegate.didChangeSliderValue(_originalSliderIndex);

            _curveEditor.Opacity = 0;
            ViewNotifications.Notify(kStylusPressureCurveEditorClosedNotification);

            StylusPressureCurveEditorCancelButtonClickedEvent?.Invoke();
        }

        private void DoneButtonClicked(object sender, RoutedEventArgs e)
        {
            // Unlike Cancel, this keeps the edited curve and the data already sent to the
            // delegate.
            _curveEditor.Opacity = 0;
            ViewNotifications.Notify(kStylusPressureCurveEditorClosedNotification);

            StylusPressureCurveEditorDoneButtonClickedEvent?.Invoke();
        }

        /// <summary>
        /// Any XamlRoot change closes the editor through the cancel event, without redrawing or
        /// reporting the original curve.
        /// </summary>
        private void XamlRootPropertyChanged(Microsoft.UI.Xaml.XamlRoot sender, XamlRootChangedEventArgs args)
        {
            // dismiss view
            ViewNotifications.Notify(kStylusPressureCurveEditorClosedNotification);
            StylusPressureCurveEditorCancelButtonClickedEvent?.Invoke();
        }

        /// <summary>
        /// Interleaves x, y and derivative for each point. For points (0,0) and (1,1) with
        /// derivatives [1, 1], the result is [0, 0, 1, 1, 1, 1]. The derivatives list needs at
        /// least as many entries as there are points.
        /// </summary>
        private IList<double> generateCurveData(IList<Point> curvePoints, IList<double> derivatives)
        {
            IList<double> curveData = new List<double>();

            for (int i = 0; i < curvePoints.Count; i++)
            {
                curveData.Add(curvePoints[i].X);
                curveData.Add(curvePoints[i].Y);
                curveData.Add(derivatives[i]);
            }
            
            return curveData;
        }

        /// callback function for when any bezier curve is changed...
        /// this function then goes on to update so all other views that use the
        /// curve are also updated
        private void PressureCurveChanged(IList<Point> curvePoints, IList<double> derivatives)
        {
            // Only changes made outside the slider-driven and loading draws switch the editor to
            // Custom.
            if (_isEditingCurveWithSlider == false && _isLoadingSavedCurve == false)
            {
                DisableSlider();
                Delegate.didChangeSliderValue(PressureSensitivity.Custom);
            }

            // Stays enabled while more than two points remain.
            _trashButton.IsEnabled = curvePoints.Count > 2;
            Delegate.clearTestAreaPreviewView();
            Delegate.didChangeCurveData(generateCurveData(curvePoints, derivatives));
        }
    }
}
