/*
 * A settings panel for animation playback: framerate, playback mode, onion-skin on/off with frame
 * count and opacity, document timeline, and path frames. The constructor only stores the starting
 * values in fields. The Loaded handler copies them into the child controls and attaches handlers,
 * and Unloaded detaches them. Toggles and the dropdown raise their events as soon as they change.
 * Slider drags follow a single captured pointer id: each value change during the drag raises a
 * "changed" event carrying that id, and release, cancel or capture loss raises a "finished" event
 * and clears the id.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Dispatching;

namespace gemini_ui
{
    public sealed partial class MotionBarSettings : UserControl
    {
        /// <summary>
        /// Holds the last whole-number framerate, either from the constructor or from the slider.
        /// </summary>
        private double _framerateCurrentValue;
        private int _playbackDropdownCurrentValue;
        private bool _onionSkinSwitchCurrentValue;
        private uint _onionSkinFramesCurrentValue;
        /// <summary>
        /// Opacity as a fraction from 0 to 1; the slider works in percent from 0 to 100.
        /// </summary>
        private double _onionSkinAlphaCurrentValue;
        private bool _showDocumentTimeline;
        private bool _showPathFrames;
        /// <summary>
        /// Id of the pointer dragging a slider, or -1 when no drag is in progress. Every slider
        /// shares this field, so only one drag is tracked at a time.
        /// </summary>
        private int _pointerId = -1;
        private PointerEventContainer _eventContainer = new PointerEventContainer();

        public event FramerateSliderValueChangedHandler? FramerateSliderValueChangedEvent;
        public event FramerateSliderValueFinishedChangeHandler? FramerateSliderValueFinishedChangeEvent;
        public event PlaybackTypeDropdownValueChangedHandler? PlaybackTypeDropdownValueChangedEvent;
        public event OnionSkinToggleHandler? OnionSkinToggleEvent;
        public event OnionSkinFramesSliderValueChangedHandler? OnionSkinFramesSliderValueChangedEvent;
        public event OnionSkinFramesSliderValueFinishedChangeHandler? OnionSkinFramesSliderValueFinishedChangeEvent;
        public event OnionSkinAlphaSliderValueChangedHandler? OnionSkinAlphaSliderValueChangedEvent;
        public event OnionSkinAlphaSliderValueFinishedChangeHandler? OnionSkinAlphaSliderValueFinishedChangeEvent;

        public event DocumentTimelineEnabledToggleHandler? DocumentTimelineToggleEvent;

        public event ShowPathFramesToggleHandler? ShowPathFramesToggleEvent;



        public MotionBarSettings(double framerateValue, int playbackDropdownValue, bool onionSkinSwitchValue, uint onionSkinFramesValue, double onionSkinAlphaValue, bool documentTimelineEnabled, bool showPathFrames)
        {
            InitializeComponent();
            // Drops the fractional part, so 23.976 is stored and shown as 23, matching the integer
            // cast applied to later slider values.
            _framerateCurrentValue = Math.Truncate(framerateValue);
            _playbackDropdownCurrentValue = playbackDropdownValue;
            _onionSkinSwitchCurrentValue = onionSkinSwitchValue;
            _onionSkinFramesCurrentValue = onionSkinFramesValue;
            _onionSkinAlphaCurrentValue = onionSkinAlphaValue;
            _showDocumentTimeline = documentTimelineEnabled;
            _showPathFrames = showPathFrames;

            Loaded += MotionBarSettingsLoaded;
            Unloaded += MotionBarSettingsUnloaded;
        }

        /// <summary>
        /// Controls exist only once the template has loaded, so the stored values are pushed into
        /// them here rather than in the constructor.
        /// </summary>
        private void MotionBarSettingsLoaded(object sender, RoutedEventArgs e)
        {
            _onionSkinSwitch.Toggled += SpectrumToggleSwitchToggled;
            _onionSkinSwitch.IsOn = _onionSkinSwitchCurrentValue;
            ShowOnionSkinProperties(_onionSkinSwitchCurrentValue);

            _documentTimelineSwitch.Toggled += SpectrumToggleSwitchToggled;
            _documentTimelineSwitch.IsOn = _showDocumentTimeline;

            _showPathFramesSwitch.Toggled += SpectrumToggleSwitchToggled;
            _showPathFramesSwitch.IsOn = _showPathFrames;

            // The path-frames switch is shown only while the document timeline is enabled.
            ShowPathFramesSwitch(_showDocumentTimeline);

            // Slider values are set before the ValueChanged handlers are attached, so these
            // assignments do not run OnSliderValueChanged; the labels are filled in directly
            // instead.
            InitializeSliderValues();
            AddHandlersToSlider(_framerateSlider);
            AddHandlersToSlider(_onionSkinFramesSlider);
            AddHandlersToSlider(_onionSkinAlphaSlider);

            SetUpDropdownItems();
            // The index is applied after the items exist and before SelectionChanged is
            // subscribed, so the starting selection raises no
            // PlaybackTypeDropdownValueChangedEvent.
            _playbackTypeDropdown.SelectedIndex = _playbackDropdownCurrentValue;
            _playbackTypeDropdown.SelectionChanged += OnPlaybackTypeSelectionChanged;

            Focus(FocusState.Programmatic);
        }

        private void MotionBarSettingsUnloaded(object sender, RoutedEventArgs e)
        {
            _onionSkinSwitch.Toggled -= SpectrumToggleSwitchToggled;
            _documentTimelineSwitch.Toggled -= SpectrumToggleSwitchToggled;
            _showPathFramesSwitch.Toggled -= SpectrumToggleSwitchToggled;
            RemoveHandlersFromSlider(_framerateSlider);
            RemoveHandlersFromSlider(_onionSkinFramesSlider);
            RemoveHandlersFromSlider(_onionSkinAlphaSlider);
            _playbackTypeDropdown.SelectionChanged -= OnPlaybackTypeSelectionChanged;
        }

        /// <summary>
        /// Starts tracking a drag. A press from a second pointer while one is already tracked is
        /// ignored. Capture is taken by this control, not by the slider.
        /// </summary>
        private void OnSliderPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            if (_pointerId != -1) return;

            if ((Slider)sender == _framerateSlider)
            {
                CapturePointer(e.Pointer);
                _pointerId = (int)e.Pointer.PointerId;
            }
            else if ((Slider)sender == _onionSkinFramesSlider)
            {
                CapturePointer(e.Pointer);
                _pointerId = (int)e.Pointer.PointerId;
            }
            else if ((Slider)sender == _onionSkinAlphaSlider)
            {
                CapturePointer(e.Pointer);
                _pointerId = (int)e.Pointer.PointerId;
            }
        }

        private void OnSliderPointerReleasedOrCaptureLostOrCancelled(object sender, PointerRoutedEventArgs e)
        {
            // Events from any pointer other than the tracked one are ignored, including every
            // event when no drag is active (-1).
            if (e.Pointer.PointerId != _pointerId) return;

            if ((Slider)sender == _framerateSlider)
            {
                ReleasePointerCapture(e.Pointer);
                _framerateSlider.IsHitTestVisible = true;
                // The event is raised before _pointerId is reset, so listeners receive the real
                // pointer id rather than -1 cast to uint.
                FramerateSliderValueFinishedChangeEvent?.Invoke(_framerateCurrentValue, (uint)_pointerId);
                _pointerId = -1;
            }
            else if ((Slider)sender == _onionSkinFramesSlider)
            {
                ReleasePointerCapture(e.Pointer);
                _onionSkinFramesSlider.IsHitTestVisible = true;
                OnionSkinFramesSliderValueFinishedChangeEvent?.Invoke(_onionSkinFramesCurrentValue, (uint)_pointerId);
                _pointerId = -1;
            }
            else if ((Slider)sender == _onionSkinAlphaSlider)
            {
                ReleasePointerCapture(e.Pointer);
                _onionSkinAlphaSlider.IsHitTestVisible = true;
                OnionSkinAlphaSliderValueFinishedChangeEvent?.Invoke(_onionSkinAlphaCurrentValue, (uint)_pointerId);
                _pointerId = -1;
            }
        }

        /// <summary>
        /// Every change updates the stored value and its label. A "changed" event is raised only
        /// during a tracked pointer drag, so a change made any other way, such as from the
        /// keyboard, updates the field and label but raises no event.
        /// </summary>
        private void OnSliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            if ((Slider)sender == _framerateSlider)
            {
                // The integer cast truncates, so a slider value of 29.9 becomes 29.
                _framerateCurrentValue = (int)e.NewValue;
                _framerateSliderValueTextLabel.Text = $"{_framerateCurrentValue}";
                if (_pointerId != -1)
                {
                    FramerateSliderValueChangedEvent?.Invoke(_framerateCurrentValue, (uint)_pointerId);
                }
            }
            else if ((Slider)sender == _onionSkinFramesSlider)
            {
                // The uint cast also truncates, so 3.7 becomes 3 frames.
                _onionSkinFramesCurrentValue = (uint)e.NewValue;
                _onionSkinFramesSliderValueTextLabel.Text = $"{_onionSkinFramesCurrentValue}";
                if (_pointerId != -1)
                {
                    OnionSkinFramesSliderValueChangedEvent?.Invoke(_onionSkinFramesCurrentValue, (uint)_pointerId);
                }
            }
            else if ((Slider)sender == _onionSkinAlphaSlider)
            {
                // Converts percent to a fraction: a slider value of 37.6 stores 0.376 and labels
                // it "38%".
                _onionSkinAlphaCurrentValue = e.NewValue / (double)100;
                var roundedValue = (int)Math.Round(e.NewValue);
                _onionSkinAlphaSliderValueTextLabel.Text = $"{roundedValue}%";
                if (_pointerId != -1)
                {
                    OnionSkinAlphaSliderValueChangedEvent?.Invoke(_onionSkinAlphaCurrentValue, (uint)_pointerId);
                }
            }
        }

        private void OnPlaybackTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 is loop, 1 is boomerang and 2 is play once, following the order items are
            // added in SetUpDropdownItems.
            var currentValue = (sender as SpectrumDropdownMenu).SelectedIndex;
            _playbackDropdownCurrentValue = currentValue;
            PlaybackTypeDropdownValueChangedEvent?.Invoke(currentValue);
        }

        private void InitializeSliderValues()
        {
            _framerateSlider.Value = _framerateCurrentValue;
            _framerateSliderValueTextLabel.Text = $"{_framerateCurrentValue}";
            _onionSkinFramesSlider.Value = _onionSkinFramesCurrentValue;
            _onionSkinFramesSliderValueTextLabel.Text = $"{_onionSkinFramesCurrentValue}";
            // The fraction is scaled back to percent for the slider: 0.5 becomes 50 and is labeled
            // "50%".
            _onionSkinAlphaSlider.Value = _onionSkinAlphaCurrentValue * 100;
            _onionSkinAlphaSliderValueTextLabel.Text = $"{(int)Math.Round(_onionSkinAlphaCurrentValue * 100)}%";
        }

        private void AddHandlersToSlider(SpectrumSlider slider)
        {
            slider.ValueChanged += OnSliderValueChanged;
            // Pointer handlers go through _eventContainer so RemoveHandlersFromSlider can detach
            // them later. The final argument is passed straight to the container.
            _eventContainer.AddEvent(slider, PointerPressedEvent, OnSliderPointerPressed, true);
            _eventContainer.AddEvent(slider, PointerReleasedEvent, OnSliderPointerReleasedOrCaptureLostOrCancelled, true);
            _eventContainer.AddEvent(slider, PointerCanceledEvent, OnSliderPointerReleasedOrCaptureLostOrCancelled, true);
            _eventContainer.AddEvent(slider, PointerCaptureLostEvent, OnSliderPointerReleasedOrCaptureLostOrCancelled, true);
            slider.Variant = SpectrumSliderVariant.Standard;
        }

        private void RemoveHandlersFromSlider(SpectrumSlider slider)
        {
            slider.ValueChanged -= OnSliderValueChanged;
            // This call takes no slider, so it empties the container as a whole and does not
            // target the slider it was given.
            _eventContainer.RemoveAllEvents();
        }

        private void SetUpDropdownItems()
        {
            // Clearing first means a second Loaded does not add the three entries again.
            _playbackTypeDropdown.Items.Clear();
            AddListViewItemToDropDown(_playbackTypeDropdown, LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_PLAYBACK_LOOP"));
            AddListViewItemToDropDown(_playbackTypeDropdown, LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_PLAYBACK_BOOMERANG"));
            AddListViewItemToDropDown(_playbackTypeDropdown, LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_PLAYBACK_PLAY_ONCE"));
        }

        private void AddListViewItemToDropDown(SpectrumDropdownMenu spectrumDropdownMenu, object content)
        {
            var item = new SpectrumSelectorListViewItem();
            item.FontSize = 15;
            item.Content = content;
            spectrumDropdownMenu.Items.Add(item);
        }

        /// <summary>
        /// One handler serves all three switches and tells them apart by reference; each branch
        /// updates its field, changes any dependent panel's visibility, then raises its event.
        /// </summary>
        private void SpectrumToggleSwitchToggled(object sender, RoutedEventArgs e)
        {
            if ((UserControl)sender == _onionSkinSwitch)
            {
                _onionSkinSwitchCurrentValue = _onionSkinSwitch.IsOn;
                ShowOnionSkinProperties(_onionSkinSwitch.IsOn);
                OnionSkinToggleEvent?.Invoke(_onionSkinSwitch.IsOn);
            }
            else if ((UserControl)sender == _documentTimelineSwitch)
            {
                _showDocumentTimeline = _documentTimelineSwitch.IsOn;
                // Hiding the path-frames panel leaves _showPathFrames and its switch unchanged, so
                // the setting comes back when the timeline is enabled again.
                ShowPathFramesSwitch(_documentTimelineSwitch.IsOn);
                DocumentTimelineToggleEvent?.Invoke(_documentTimelineSwitch.IsOn);
            }
            else if ((UserControl)sender == _showPathFramesSwitch)
            {
                _showPathFrames = _showPathFramesSwitch.IsOn;
                ShowPathFramesToggleEvent?.Invoke(_showPathFramesSwitch.IsOn);
            }
        }

        /// <summary>
        /// Collapsed takes the onion-skin controls out of layout entirely; their values are kept
        /// while hidden.
        /// </summary>
        private void ShowOnionSkinProperties(bool showProperties)
        {
            _onionSkinPropertiesPanel.Visibility = showProperties ? Visibility.Visible : Visibility.Collapsed;
        }

        private void ShowPathFramesSwitch(bool showSwitch)
        {
            _showPathFramesPanel.Visibility = showSwitch ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
