/*
 * A user control with a rotation-snapping switch, three angle radios (30, 45, 90) and an
 * alignment-guides switch. It reads their state from a data source held through a weak reference
 * and raises events when that state is refreshed or changed by the user. SetDataSource has to run
 * before the control loads, because the Loading handler reads the weak reference without a null
 * check. Change handlers are attached on Loaded and detached on Unloaded, so the values set during
 * Loading don't reach the user-change handlers.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Automation;
using Adobe.SpectrumComponents.Controls;
#nullable enable

namespace gemini_ui
{
    public sealed partial class SnappingView : UserControl
    {      
        /// <summary>
        /// Raised with true when the switch is on but the source still reports snapping disabled,
        /// and with false whenever a refresh finds the switch off.
        /// </summary>
        public event RotationSnappingToggleHandler RotationSnappingToggleEvent;
        /// <summary>
        /// Raised with the stored angle on every UpdateSnappingView that finds the source, and with
        /// 30, 45 or 90 when the matching radio gets checked.
        /// </summary>
        public event RotationSnappingRadioHandler RotationSnappingRadioEvent;
        public event BoolValueChanged AlignmentGuidesToggledEvent;
        /// <summary>
        /// The view doesn't keep the source alive; once it is collected, every method that checks
        /// it skips its work.
        /// </summary>
        private WeakReference<IPrecisionPanelDataSource>? _precisionPanelDataSource;

        public SnappingView()
        {
            InitializeComponent();
            // Loading comes before Loaded, so the controls take their stored values before
            // SnappingViewLoaded hooks up the change handlers.
            this.Loading += SnappingViewLoading;
            this.Loaded += SnappingViewLoaded;
            this.Unloaded += SnappingViewUnloaded;
        }

        private void SnappingViewLoading(FrameworkElement sender, object args) {
            UpdateStateOfViewElements();
        }

        private void SnappingViewLoaded(object sender, RoutedEventArgs e) {
            _alignmentGuidesToggleSwitch.Toggled += AlignmentGuidesSwitchToggled;
            _rotationSnappingToggleSwitch.Toggled += RotationSnappingSwitchToggled;
            // All three radios share one handler, which tells them apart by comparing the sender
            // with each field.
            _firstRotationSnappingRadioButton.Checked += OnRotaionSnappingRadioButtonChecked;
            _secondRotationSnappingRadioButton.Checked += OnRotaionSnappingRadioButtonChecked;
            _thirdRotationSnappingRadioButton.Checked += OnRotaionSnappingRadioButtonChecked;
            InitializeAutomationNameLabel();
        }

        /// <summary>
        /// Removing exactly what Loaded added means a view that is unloaded and loaded again
        /// doesn't get each handler twice.
        /// </summary>
        private void SnappingViewUnloaded(object sender, RoutedEventArgs e) {
            _alignmentGuidesToggleSwitch.Toggled -= AlignmentGuidesSwitchToggled;
            _rotationSnappingToggleSwitch.Toggled -= RotationSnappingSwitchToggled;
            _firstRotationSnappingRadioButton.Checked -= OnRotaionSnappingRadioButtonChecked;
            _secondRotationSnappingRadioButton.Checked -= OnRotaionSnappingRadioButtonChecked;
            _thirdRotationSnappingRadioButton.Checked -= OnRotaionSnappingRadioButtonChecked;
        }

        // Used to update the state of the view elements
        public void UpdateStateOfViewElements() {
            if (_precisionPanelDataSource.TryGetTarget(out IPrecisionPanelDataSource target)) {
                // The switch has to be set before UpdateSnappingView, which picks the grid
                // visibility and the event to raise from IsOn.
                _rotationSnappingToggleSwitch.IsOn = target.GetRotationSnappingEnabled();
            }
            UpdateSnappingView();
            // This sets visibility from the switch even when the source is gone and
            // UpdateSnappingView did nothing.
            _snappingValuesGrid.Visibility = _rotationSnappingToggleSwitch.IsOn ? Visibility.Visible : Visibility.Collapsed;
            // Uses the target from the TryGetTarget above, and only when the data source is
            // still alive; otherwise the switch keeps its current state.
            if (target != null) {
                _alignmentGuidesToggleSwitch.IsOn = target.GetAlignmentGuidesEnabled();
            }
            // This runs last and checks the radio for the stored angle whether or not snapping is
            // on.
            SetSnappingState();
        }

        private void InitializeAutomationNameLabel() {
            AutomationProperties.SetName(this._rotationSnappingToggleSwitch, LocalizationUtils.GetLocalizedString("GEMUI_ROTATION_SNAPPING_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(this._firstRotationSnappingRadioButton, LocalizationUtils.GetLocalizedString("GEMUI_ROTATION_SNAPPING_THIRTY_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(this._secondRotationSnappingRadioButton, LocalizationUtils.GetLocalizedString("GEMUI_ROTATION_SNAPPING_FOURTYFIVE_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(this._thirdRotationSnappingRadioButton, LocalizationUtils.GetLocalizedString("GEMUI_ROTATION_SNAPPING_NINETY_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(this._alignmentGuidesToggleSwitch, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_ALIGNMENT_GUIDES_AUTOMATION_NAME_LABEL"));
        }

        private void SetSnappingState() {
            if (_precisionPanelDataSource.TryGetTarget(out IPrecisionPanelDataSource target)) {
                var angle = target.GetRotationSnappingAngle();
                // For example, a stored angle of 45 checks the second radio, while an angle other
                // than 30, 45 or 90 leaves every radio as it was.
                if (angle == 30) {
                    _firstRotationSnappingRadioButton.IsChecked = true;
                    return;
                } else if(angle == 45) {
                    _secondRotationSnappingRadioButton.IsChecked = true;
                    return;
                } else if (angle == 90) {
                    _thirdRotationSnappingRadioButton.IsChecked = true;
                    return;
                }
            }
        }

        public void SetDataSource(IPrecisionPanelDataSource precisionPanelDataSource) {
            _precisionPanelDataSource = new WeakReference<IPrecisionPanelDataSource>(precisionPanelDataSource);
        }

        /// <summary>
        /// Case by case: switch on with the source reporting disabled reselects the stored angle's
        /// radio and raises true. Switch on with the source enabled only shows the grid. Switch off
        /// hides the grid and raises false.
        /// </summary>
        private void UpdateSnappingView() {
            if (_precisionPanelDataSource.TryGetTarget(out IPrecisionPanelDataSource target)) {
                var snappingAngle = target.GetRotationSnappingAngle();
                var snappingSwitchState = target.GetRotationSnappingEnabled();
                RotationSnappingRadioEvent?.Invoke(snappingAngle);
                if (_rotationSnappingToggleSwitch.IsOn) {
                    _snappingValuesGrid.Visibility = Visibility.Visible;
                    // This branch covers a user who has just turned the switch on. A refresh where
                    // the switch and the source agree raises no toggle event.
                    if(!snappingSwitchState) {
                        if (snappingAngle == 30) {
                            _firstRotationSnappingRadioButton.IsChecked = true;
                        } else if (snappingAngle == 45) {
                            _secondRotationSnappingRadioButton.IsChecked = true;
                        } else if (snappingAngle == 90) {
                            _thirdRotationSnappingRadioButton.IsChecked = true;
                        }
                        RotationSnappingToggleEvent?.Invoke(true);
                    }
                } else {
                    _snappingValuesGrid.Visibility = Visibility.Collapsed;
                    RotationSnappingToggleEvent?.Invoke(false);
                }
            }
        }
        private void RotationSnappingSwitchToggled(object sender, RoutedEventArgs e) {
            UpdateSnappingView();
        }

        private void OnRotaionSnappingRadioButtonChecked(object sender, RoutedEventArgs e) {
            // The cast expects the sender to be one of the three SpectrumRadio fields wired in
            // SnappingViewLoaded.
            SpectrumRadio radioButton = (SpectrumRadio)sender;
            if (_precisionPanelDataSource.TryGetTarget(out IPrecisionPanelDataSource target)) {
                // Each match reports its fixed angle and returns, so the toggle event below is
                // raised only for a sender that is none of the three.
                if (radioButton == _firstRotationSnappingRadioButton) {
                    RotationSnappingRadioEvent?.Invoke(30);
                    _firstRotationSnappingRadioButton.IsChecked = true;
                    return;
                } else if (radioButton == _secondRotationSnappingRadioButton) {
                    RotationSnappingRadioEvent?.Invoke(45);
                    _secondRotationSnappingRadioButton.IsChecked = true;
                    return;
                } else if (radioButton == _thirdRotationSnappingRadioButton) {
                    RotationSnappingRadioEvent?.Invoke(90);
                    _thirdRotationSnappingRadioButton.IsChecked = true;
                    return;
                }
                RotationSnappingToggleEvent?.Invoke(false);
            }
        }

        private void AlignmentGuidesSwitchToggled(object sender, RoutedEventArgs e) {
            // This passes the new switch state without looking at the data source, so it fires
            // even after the source has been collected.
            AlignmentGuidesToggledEvent?.Invoke(_alignmentGuidesToggleSwitch.IsOn);
        }
    }
}
