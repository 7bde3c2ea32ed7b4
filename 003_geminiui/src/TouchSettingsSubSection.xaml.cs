/*
 * Builds the touch-input part of a settings panel, showing and editing values held by a weakly
 * referenced IAppSettingsDataSource. The constructor fills the dropdowns with localized items and
 * reads the toggle states. Loaded subscribes the change handlers, reloads every value from the
 * data source and registers pointer handlers on the long-press duration slider. Each handler then
 * writes its change back, and Unloaded detaches the handlers. The slider sends haptic feedback
 * while its value moves, stores the duration only on release, and tracks the pressing pointer's id
 * so the feedback is tied to that pointer.
 */
using System;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public sealed partial class TouchSettingsSubSection : UserControl
    {
        /// <summary>
        /// Holds the slider's pointer handler registrations so that Unloaded can remove them all at
        /// once with RemoveAllEvents.
        /// </summary>
        private PointerEventContainer _eventContainer = new PointerEventContainer();
        /// <summary>
        /// Both collaborators are held weakly, and every handler checks TryGetTarget first. Once a
        /// target is gone, the matching handlers silently do nothing.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;
        private WeakReference<IAppSettingsDelegate> _appSettingsDelegate;
        /// <summary>
        /// The duration last read from or written to the data source, used by the release handler
        /// to decide whether a store is needed.
        /// </summary>
        private double _longPressDuration;
        /// <summary>
        /// The rounded value the slider shows right now, updated on every ValueChanged and stored
        /// only on release.
        /// </summary>
        private double _longPressCurrentDuration;
        /// <summary>
        /// Id of the pointer that pressed the slider, with 0 meaning none is tracked; it is passed
        /// to SetHapticPenId before each feedback call.
        /// </summary>
        private uint _pointerId;
        private BridgeContainer _bridgeContainer;

        public TouchSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate, BridgeContainer bridgeContainer)
        {
            // InitializeComponent must run first because LoadViewElements fills the named
            // dropdowns and toggles it creates.
            InitializeComponent();
            _pointerId = 0;
            _appSettingsDataSource = appSettingsDataSource;
            _appSettingsDelegate = appSettingsDelegate;
            LoadViewElements();
            Loaded += OnTouchSettingsSubSectionLoaded;
            Unloaded += OnTouchSettingsSubSectionUnLoaded;
            _bridgeContainer = bridgeContainer;
        }

        private void OnTouchSettingsSubSectionLoaded(object? sender, RoutedEventArgs e)
        {
            // Handlers are attached before the values below are assigned, so the assignments can
            // raise them. The toggle handlers compare against the stored state, so reloading a
            // value does not write it back.
            _fingerSettingsDropDown.SelectionChanged += OnFingerSettingsSelectionChanged;
            _touchModifierSettingsDropDown.SelectionChanged += OnTouchModifierSettingsSelectionChanged;
            _enableUndoRedoGestureToggleSwitch.Toggled += EnableUndoRedoGestureSwitchToggled;
            _enableLongPressForEyeDropperToggleSwitch.Toggled += EnableLongPressEyeDropperSwitchToggled;
            _enableSnaplineToggleSwitch.Toggled += EnableSnaplineSwitchToggled;
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource? res))
            {
                // The stored enum value is used directly as the item index. This only works while
                // the item order in LoadViewElements matches the enum order.
                _fingerSettingsDropDown.SelectedIndex = (int)res.GetFingerSetting();
                _touchModifierSettingsDropDown.SelectedIndex = (int)res.GetTouchModifierSetting();

                _enableUndoRedoGestureToggleSwitch.IsOn = res.GetUndoRedoGestureState();

                _enableLongPressForEyeDropperToggleSwitch.IsOn = res.GetLongPressForEyeDropperState();
                // The duration controls are hidden whenever the long-press toggle is off, matching
                // what the toggle handler does later.
                SetSliderVisibility(_enableLongPressForEyeDropperToggleSwitch.IsOn);

                _longPressDuration = res.GetLongPressDurationForEyeDropper();
                _longPressDurationForEyeDropperSlider.Value = _longPressDuration;
                _longPressDurationForEyeDropperSliderValueTextLabel.Text = _longPressDuration.ToString();
                _longPressDurationForEyeDropperSlider.Variant = SpectrumSliderVariant.Standard;
                // These registrations are added on each Loaded and cleared on each Unloaded, so a
                // control that is reloaded does not collect duplicate handlers. Both canceled and
                // capture-lost go to the same handler, which releases the tracked pointer.
                _eventContainer.AddEvent(
                    _longPressDurationForEyeDropperSlider, 
                    PointerPressedEvent, 
                    OnLongPressDurationForEyeDropperSliderPointerPressedHandler, true);
                _eventContainer.AddEvent(
                    _longPressDurationForEyeDropperSlider, 
                    PointerReleasedEvent, 
                    OnLongPressDurationForEyeDropperSliderPointerReleasedHandler, true);
                _eventContainer.AddEvent(
                    _longPressDurationForEyeDropperSlider, 
                    PointerCanceledEvent, 
                    OnLongPressDurationForEyeDropperSliderPointerCanceledHandler, true);
                _eventContainer.AddEvent(
                    _longPressDurationForEyeDropperSlider, 
                    PointerCaptureLostEvent, 
                    OnLongPressDurationForEyeDropperSliderPointerCanceledHandler, true);

                _enableSnaplineToggleSwitch.IsOn = res.GetSnaplineState();
            }
        }

        private void OnTouchSettingsSubSectionUnLoaded(object? sender, RoutedEventArgs e)
        {
            _fingerSettingsDropDown.SelectionChanged -= OnFingerSettingsSelectionChanged;
            _touchModifierSettingsDropDown.SelectionChanged -= OnTouchModifierSettingsSelectionChanged;
            _enableUndoRedoGestureToggleSwitch.Toggled -= EnableUndoRedoGestureSwitchToggled;
            _enableLongPressForEyeDropperToggleSwitch.Toggled -= EnableLongPressEyeDropperSwitchToggled;
            // Pointer handlers are detached here, and Loaded registers them again.
            _eventContainer.RemoveAllEvents();
        }

        private void LoadViewElements()
        {
            // Item position is the value: index 0 through 3 are cast to FingerSetting in
            // OnFingerSettingsSelectionChanged, so inserting or reordering items changes what gets
            // stored.
            AppSettingsPanel.AddListViewItemToDropDown(_fingerSettingsDropDown, LocalizationUtils.GetLocalizedString("GEMUI_INPUT_TOUCH_SETTING_ERASER"));
            AppSettingsPanel.AddListViewItemToDropDown(_fingerSettingsDropDown, LocalizationUtils.GetLocalizedString("GEMUI_INPUT_TOUCH_SETTING_ERASE_WITH_BRUSH"));
            AppSettingsPanel.AddListViewItemToDropDown(_fingerSettingsDropDown, LocalizationUtils.GetLocalizedString("GEMUI_INPUT_TOUCH_SETTING_DRAW_WITH_BRUSH"));
            AppSettingsPanel.AddListViewItemToDropDown(_fingerSettingsDropDown, LocalizationUtils.GetLocalizedString("GEMUI_INPUT_TOUCH_SETTING_GESTURES_ONLY"));
            
            // Only two items are offered here, so only TouchModifierSetting values 0 and 1 can be
            // chosen.
            AppSettingsPanel.AddListViewItemToDropDown(_touchModifierSettingsDropDown, LocalizationUtils.GetLocalizedString("GEMUI_INPUT_TOUCH_SETTING_ERASER"));
            AppSettingsPanel.AddListViewItemToDropDown(_touchModifierSettingsDropDown, LocalizationUtils.GetLocalizedString("GEMUI_INPUT_TOUCH_SETTING_ERASE_WITH_BRUSH"));

            // This early read sets the toggles before any handler is attached, and Loaded reads
            // them again.
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource? res))
            {
                _enableUndoRedoGestureToggleSwitch.IsOn = res.GetUndoRedoGestureState();
                _enableLongPressForEyeDropperToggleSwitch.IsOn = res.GetLongPressForEyeDropperState();
                _enableSnaplineToggleSwitch.IsOn = res.GetSnaplineState();
            }
        }

        private void OnFingerSettingsSelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource? res))
            {
                // The sender is assumed to be the dropdown, and its index becomes the enum value
                // with no range check.
                FingerSetting setting = (FingerSetting)((SpectrumDropdownMenu)sender!).SelectedIndex;
                res.SetFingerSetting(setting);
            }
        }

        private void OnTouchModifierSettingsSelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource? res))
            {
                TouchModifierSetting setting = (TouchModifierSetting)((SpectrumDropdownMenu)sender!).SelectedIndex;
                res.SetTouchModifierSetting(setting);
            }
        }

        private void ViewTouchShortcutMapTextblockClicked(object sender, RoutedEventArgs e)
        {
            if (_appSettingsDelegate.TryGetTarget(out IAppSettingsDelegate? del))
            {
                // The sender is passed as a Control, or as null if it is some other type. The
                // shortcut-map event is reported only when the delegate is still alive.
                del.ViewTouchShortcutMap(sender as Control);
                AppSettingsEventsBridge.reportViewAllTouchShortcutFunctions();
            }
        }

        private void EnableUndoRedoGestureSwitchToggled(object? sender, RoutedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource? res))
            {
                // The write happens only when the toggle differs from the stored state. A toggle
                // set from the stored state in Loaded therefore causes no write.
                if (res.GetUndoRedoGestureState() != _enableUndoRedoGestureToggleSwitch.IsOn)
                {
                    res.EnableUndoRedoGestureState(_enableUndoRedoGestureToggleSwitch.IsOn);
                }
            }                                
        }

        private void EnableLongPressEyeDropperSwitchToggled(object? sender, RoutedEventArgs e)
        {
            // Visibility follows the toggle even when the data source is gone.
            SetSliderVisibility(_enableLongPressForEyeDropperToggleSwitch.IsOn);
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource? res))
            {
                if (res.GetLongPressForEyeDropperState() != _enableLongPressForEyeDropperToggleSwitch.IsOn)
                {
                    res.EnableLongPressForEyeDropperState(_enableLongPressForEyeDropperToggleSwitch.IsOn);
                }
            }
        }

        private void EnableSnaplineSwitchToggled(object? sender, RoutedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource? res))
            {
                if (res.GetSnaplineState() != _enableSnaplineToggleSwitch.IsOn)
                {
                    bool newState = _enableSnaplineToggleSwitch.IsOn;
                    res.SetEnableSnaplineState(newState);
                }
            }
        }

        private void SetSliderVisibility(bool visible)
        {
            // Collapsed rather than hidden, so the label and slider take up no layout space while
            // off.
            var visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            _longPressDurationForEyeDropper.Visibility = visibility;
            _longPressDurationForEyeDropperSlider.Visibility = visibility;
        }

        private void OnLongPressDurationForEyeDropperSliderValueChanged(object? sender, RangeBaseValueChangedEventArgs e)
        {
            var prev = _longPressCurrentDuration;
            // The raw value is rounded to one decimal, so 0.14 becomes 0.1. The previous value is
            // kept so that reaching an end can be detected only once.
            _longPressCurrentDuration = Math.Round(e.NewValue, 1);

            if (_longPressDurationForEyeDropperSliderValueTextLabel != null)
            {
                _longPressDurationForEyeDropperSliderValueTextLabel.Text = _longPressCurrentDuration.ToString();
            }

            if (_bridgeContainer != null)
            {
                SetStatus status = SetStatus.Success;

                // Minimum or Maximum is reported only on arriving at 0.1 or 1.5. For example,
                // moving from 0.2 to 0.1 gives Minimum, but another event while still at 0.1 gives
                // Success.
                if (_longPressCurrentDuration == 0.1 && prev != 0.1)
                {
                    status = SetStatus.Minimum;
                }
                else if (_longPressCurrentDuration == 1.5 && prev != 1.5)
                {
                    status = SetStatus.Maximum;
                }

                var feedbackType = ToolsBridge.GetFeedback(status);
                // Feedback goes through the document bridge with the tracked pointer id, at full
                // strength 1.0.
                _bridgeContainer.DocBridge((DocumentBridge doc) =>
                {
                    doc.SetHapticPenId(_pointerId);
                    doc.ProvideHapticFeedback(feedbackType, 1.0f);
                });
            }
        }

        private void OnLongPressDurationForEyeDropperSliderPointerReleasedHandler(object? sender, PointerRoutedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource? res))
            {
                // Persist only on release, not on every ValueChanged, so a drag writes one value.
                // The comparison is against the duration last read in Loaded or stored here.
                if (_longPressCurrentDuration != _longPressDuration)
                {
                    res.SetLongPressDurationForEyeDropper(_longPressCurrentDuration);
                    _longPressDuration = _longPressCurrentDuration;
                }
            }

            // Only the pointer that started the press clears the id, so a second pointer lifting
            // leaves the tracking as it is.
            if (_pointerId == e.Pointer.PointerId)
            {
                _pointerId = 0;
            }
        }

        private void OnLongPressDurationForEyeDropperSliderPointerPressedHandler(object? sender, PointerRoutedEventArgs e)
        {
            // The first pointer to press is kept, and later presses are ignored until it is
            // released or canceled.
            if (_pointerId == 0)
            {
                _pointerId = e.Pointer.PointerId;
            }
        }

        private void OnLongPressDurationForEyeDropperSliderPointerCanceledHandler(object? sender, PointerRoutedEventArgs e)
        {
            // Cancel and capture loss clear the tracked pointer without storing the duration,
            // which is stored only by the release handler.
            if (_pointerId == e.Pointer.PointerId)
            {
                _pointerId = 0;
            }
        }
    }
}
