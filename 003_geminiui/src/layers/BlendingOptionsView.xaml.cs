/*
 * Code-behind for a layer blending-options panel that holds an opacity slider with a numeric label
 * and a blend-mode dropdown. The host pushes state in through BlendOptionsOpacity,
 * BlendOptionsSelectedBlendModeIndex and SetBlendModeNames, and it listens to four events: opacity
 * changed, an opacity gesture starting, that gesture completing, and a blend mode picked by the
 * user. Opacity is a 0–1 fraction outside the view and a 0–100 integer on the slider and label. A
 * negative input shows "--" instead of a number. Private flags stop programmatic updates from
 * coming back out as user events. Handlers are attached on Loaded and removed on Unloaded, so the
 * view can be loaded again.
 */
using Adobe.SpectrumComponents.Controls;
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Automation;
using System.Linq;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using static System.Math;
using Microsoft.UI.Input;

namespace gemini_ui.layers
{
    public sealed partial class BlendingOptionsView : UserControl
    {
        /// <summary>
        /// Last slider value as a 0–1 fraction. The release handler re-sends it when a drag ends.
        /// </summary>
        private double _layerOpacityCurrentValue = 0.0;
        /// <summary>
        /// Set by a negative BlendOptionsOpacity so that the ValueChanged raised by moving the
        /// slider to 100 is swallowed once.
        /// </summary>
        private bool _lastLayerOpacityValueNegative = false;
        /// <summary>
        /// True while SetBlendModeNames rebuilds the dropdown, so selection changes during the
        /// rebuild are not reported.
        /// </summary>
        private bool _blendModeDropdownBeingUpdated = false;
        /// <summary>
        /// Id of the pointer that started the current slider gesture. Zero means no gesture is
        /// being tracked.
        /// </summary>
        private uint _pointerId = 0;

        // Method event handler
        public event BlendingOptionsOpacityValueChangedHandler BlendingOptionsOpacityValueChangedEvent;
        public event BlendingOptionsOpacityValueChangeStartingHandler BlendingOptionsOpacityValueChangeStartingEvent;
        public event BlendingOptionsOpacityValueChangeCompletedHandler BlendingOptionsOpacityValueChangeCompletedEvent;
        public event BlendingOptionsSelectedBlendModeAtIndexHandler BlendingOptionsSelectedBlendModeAtIndexEvent;
        /// <summary>
        /// Holds the slider pointer handlers so that Unloaded can remove all of them in one call.
        /// </summary>
        PointerEventContainer _eventContainer = new PointerEventContainer();

        public BlendingOptionsView()
        {
            InitializeComponent();
            Loaded += BlendingOptionsView_Loaded;
            Unloaded += BlendingOptionsView_Unloaded;
            // Starts at 0 with a matching "0" label until the host sets a real opacity.
            _blendingOptionsOpacitySlider.Value = 0.0;
            _opacitySliderValueTextLabel.Text = ((int)(_blendingOptionsOpacitySlider.Value)).ToString();
            IntializeAutomatiomNameLabels();
        }

        private void IntializeAutomatiomNameLabels()
        {
            // The accessible name is the header text followed by the value text. The ValueChanged
            // handler refreshes it.
            AutomationProperties.SetName(_opacitySliderValueTextLabel, _blendingOptionsOpacityHeader.Text + _opacitySliderValueTextLabel.Text);
            AutomationProperties.SetName(_blendingOptionsBlendModeDropdown, LocalizationUtils.GetLocalizedString("GEMUI_BLEND_MODE_DROPDOWN_AUTOMATION_NAME_LABEL"));
        }

        private void BlendingOptionsView_Loaded(object sender, RoutedEventArgs e)
        {
            _eventContainer.AddEvent(_blendingOptionsOpacitySlider, PointerPressedEvent, OnBlendingOptionsOpacitySliderPointerPressed, true);
            _eventContainer.AddEvent(_blendingOptionsOpacitySlider, PointerReleasedEvent, OnBlendingOptionsOpacitySliderPointerReleasedOrCaptureLostOrCancelled, true);
            _eventContainer.AddEvent(_blendingOptionsOpacitySlider, PointerCanceledEvent, OnBlendingOptionsOpacitySliderPointerReleasedOrCaptureLostOrCancelled, true);
            _eventContainer.AddEvent(_blendingOptionsOpacitySlider, PointerCaptureLostEvent, OnBlendingOptionsOpacitySliderPointerReleasedOrCaptureLostOrCancelled, true);
            _blendingOptionsOpacitySlider.Variant = SpectrumSliderVariant.Filled;
            _blendingOptionsBlendModeDropdown.GeminiDropdownSelectedIndexChangedEvent += OnBlendingOptionsBlendModeSelectionChanged;
            _blendingOptionsBlendModeDropdown.DropdownOpenOnSelection = true;
            // Removing before adding keeps exactly one subscription when Loaded fires more than
            // once.
            _blendingOptionsOpacitySlider.ValueChanged -= OnBlendingOptionsOpacitySliderValueChanged;
            _blendingOptionsOpacitySlider.ValueChanged += OnBlendingOptionsOpacitySliderValueChanged;
        }

        private void BlendingOptionsView_Unloaded(object sender, RoutedEventArgs e)
        {
            _eventContainer.RemoveAllEvents();
            _blendingOptionsBlendModeDropdown.GeminiDropdownSelectedIndexChangedEvent -= OnBlendingOptionsBlendModeSelectionChanged;
            // The ValueChanged handler comes from the XAML; it is removed here and added back
            // on Loaded.
            _blendingOptionsOpacitySlider.ValueChanged -= OnBlendingOptionsOpacitySliderValueChanged;
            // Stops x:Bind updates while the view is out of the tree.
            Bindings.StopTracking();
        }

        private void OnBlendingOptionsOpacitySliderPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // The view itself captures the pointer, so release and capture-loss still arrive when
            // the pointer leaves the slider.
            CapturePointer(e.Pointer);
            // Only the first pressing pointer is recorded, and a second finger does not replace
            // it.
            if(_pointerId == 0)
            {
                _pointerId = e.Pointer.PointerId;
            }

            BlendingOptionsOpacityValueChangeStartingEvent?.Invoke();
        }

        /// <summary>
        /// One handler ends the gesture for release, cancel and lost capture, so the host always
        /// gets a completion.
        /// </summary>
        private void OnBlendingOptionsOpacitySliderPointerReleasedOrCaptureLostOrCancelled(object sender, PointerRoutedEventArgs e)
        {
            ReleasePointerCapture(e.Pointer);
            // Re-sends the last value before completion, so the host's final value matches the
            // slider.
            BlendingOptionsOpacityValueChangedEvent?.Invoke(_pointerId, _layerOpacityCurrentValue);
            BlendingOptionsOpacityValueChangeCompletedEvent?.Invoke();

            // The id is cleared only when the gesture's own pointer ends, so another pointer's
            // release does not reset it.
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }
        }

        private void OnBlendingOptionsOpacitySliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            // Eats the single ValueChanged caused by the negative-opacity setter, which keeps "--"
            // on screen and raises no event.
            if (_lastLayerOpacityValueNegative)
            {
                _lastLayerOpacityValueNegative = false;
                return;
            }

            // Rounds half away from zero, so 45.5 gives 46, and then 46 / 100.0 gives 0.46.
            int currentValue = (int)Round(e.NewValue, 0, MidpointRounding.AwayFromZero);
            _layerOpacityCurrentValue = currentValue / 100.0;
            _opacitySliderValueTextLabel.Text = currentValue.ToString();
            BlendingOptionsOpacityValueChangedEvent?.Invoke(_pointerId, _layerOpacityCurrentValue);
            AutomationProperties.SetName(_opacitySliderValueTextLabel, _blendingOptionsOpacityHeader.Text + _opacitySliderValueTextLabel.Text);
        }

        private void OnBlendingOptionsBlendModeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index -1, meaning no selection, is never reported.
            if (!_blendModeDropdownBeingUpdated && _blendingOptionsBlendModeDropdown.DropdownSelectedIndex >= 0)
            {
                BlendingOptionsSelectedBlendModeAtIndexEvent?.Invoke(_blendingOptionsBlendModeDropdown.DropdownSelectedIndex);
            }
        }


        // PROPERTIES

        public double BlendOptionsOpacity
        {
            // Divides the 0–100 slider value by 100. While "--" is shown, this returns 1.0 because
            // the slider sits at 100.
            get { return _blendingOptionsOpacitySlider.Value / 100; }
            set
            {
                if (value >= 0.0)
                {
                    _lastLayerOpacityValueNegative = false;
                    // For example, 0.456 becomes 45.6, which rounds to 46. The slider then gets 46
                    // and the label shows "46".
                    int localOpacity = (int)Round(value * 100, 0, MidpointRounding.AwayFromZero);
                    _blendingOptionsOpacitySlider.Value = localOpacity;
                    _opacitySliderValueTextLabel.Text = ((int)(_blendingOptionsOpacitySlider.Value)).ToString();
                }

                if (value < 0.0)
                {
                    // The flag is set only if the slider really moves. A slider already at 100
                    // raises no ValueChanged, so nothing must be swallowed.
                    _lastLayerOpacityValueNegative = _blendingOptionsOpacitySlider.Value != 100;
                    _blendingOptionsOpacitySlider.Value = 100;
                    _opacitySliderValueTextLabel.Text = "--";
                }
            }
        }

        /// <summary>
        /// Check if text shows unset but the newOpacity needs to set
        /// OR
        /// Check if the newOpacity is not same as current text value
        /// </summary>
        /// <param name="newOpacity">New opacity</param>
        /// <returns>true if needs opacity change</returns>
        public bool NeedsOpacityUpdate(double newOpacity)
        {
            // Any value other than -1 needs an update while the label shows "--", even when the
            // slider's value already matches.
            if ((newOpacity != -1) && (_opacitySliderValueTextLabel.Text == "--"))
            {
                return true;
            }

            // This is an exact comparison against slider / 100. A slider at 46 matches 0.46, but a
            // slider at 46 does not match 0.455.
            if (newOpacity == _blendingOptionsOpacitySlider.Value / 100)
            {
                return false;
            }

            return true;
        }

        public int BlendOptionsSelectedBlendModeIndex
        {
            get { return _blendingOptionsBlendModeDropdown.DropdownSelectedIndex; }
            set { SetBlendOptionsSelectedBlendModeIndex(value); }
        }

        public string BlendModeDropdownPlaceholder
        {
            get { return _blendingOptionsBlendModeDropdown.DropdownPlaceholderText;  }
            set { _blendingOptionsBlendModeDropdown.DropdownPlaceholderText = value; }
        }

        public bool OpacitySliderEnabled
        {
            get { return _blendingOptionsOpacitySlider.IsEnabled; }
            set
            {
                // The label sits outside the slider, so it is dimmed to half opacity here to match
                // the disabled state.
                if (!value)
                {
                    _opacitySliderValueTextLabel.Opacity = 0.5;
                }
                else
                {
                    _opacitySliderValueTextLabel.Opacity = 1.0;
                }

                _blendingOptionsOpacitySlider.IsEnabled = value;
            }
        }

        public bool BlendModeDropdownEnabled
        {
            get { return _blendingOptionsBlendModeDropdown.DropdownIsEnabled; }
            set { _blendingOptionsBlendModeDropdown.DropdownIsEnabled = value; }
        }

        // PRIVATE METHODS

        private void SetBlendOptionsSelectedBlendModeIndex(int SelectedBlendModeIndex)
        {
            // Valid indices run from -1 (no selection) to item count − 1. For example, with 5
            // items, an index of 5 throws.
            if ((SelectedBlendModeIndex >= _blendingOptionsBlendModeDropdown.DropdownItemsCount) || (SelectedBlendModeIndex < -1))
            {
                throw new IndexOutOfRangeException("SelectedBlendModeIndex is out of range");
            }

            // Detaching the handler around the set keeps a programmatic selection from raising
            // BlendingOptionsSelectedBlendModeAtIndexEvent.
            _blendingOptionsBlendModeDropdown.GeminiDropdownSelectedIndexChangedEvent -= OnBlendingOptionsBlendModeSelectionChanged;
            _blendingOptionsBlendModeDropdown.DropdownSelectedIndex = SelectedBlendModeIndex;
            _blendingOptionsBlendModeDropdown.GeminiDropdownSelectedIndexChangedEvent += OnBlendingOptionsBlendModeSelectionChanged;
        }

        // PUBLIC METHODS

        public void DismissDropdownPopup()
        {
            _blendingOptionsBlendModeDropdown.DismissDropdownMenuPopup();
        }

        /// <summary>
        /// BlendModeCSSNames is indexed in step with BlendModeNames, so it needs at least as many
        /// entries. A null BlendModeNames leaves the dropdown unchanged.
        /// </summary>
        public void SetBlendModeNames(IReadOnlyList<string> BlendModeNames, IReadOnlyList<string> BlendModeCSSNames)
        {
            if (BlendModeNames != null)
            {
                int xamlBlendModeNameCount = _blendingOptionsBlendModeDropdown.DropdownItemsCount;
                int requestedBlendModeNameCount = BlendModeNames.Count;

                //Check if the current list order changed.
                List<string> currentXamlBlendModeNames = new();
                // Reads each current item's content as a string, so the existing list can be
                // compared with the requested one in order.
                for (int blendModeCount = 0; blendModeCount < xamlBlendModeNameCount; ++blendModeCount)
                {
                    currentXamlBlendModeNames.Insert(blendModeCount, (string)((SpectrumSelectorListViewItem)_blendingOptionsBlendModeDropdown.ItemAt(blendModeCount)).Content);
                }

                // The rebuild is skipped when the names and order already match, which keeps the
                // current selection and items.
                if (!currentXamlBlendModeNames.SequenceEqual(BlendModeNames))
                {
                    // Selection changes caused by removing and adding items are ignored until the
                    // flag is cleared.
                    _blendModeDropdownBeingUpdated = true;
                    for (int xamlBlendModeCount = 0; xamlBlendModeCount < xamlBlendModeNameCount; ++xamlBlendModeCount)
                    {
                        // Removing at index 0 once per original item empties the list, because
                        // later items shift down each time.
                        _blendingOptionsBlendModeDropdown.RemoveItemAtIndex(0);
                    }

                    for (int requestedBlendModeCount = 0; requestedBlendModeCount < requestedBlendModeNameCount; ++requestedBlendModeCount)
                    {
                        // Each item gets the display name, the matching CSS name and the
                        // app-package blend-mode asset folder.
                        _blendingOptionsBlendModeDropdown.AddItemWithImage(BlendModeNames[requestedBlendModeCount].ToString(), BlendModeCSSNames[requestedBlendModeCount].ToString(), "ms-appx:///gemini_ui/Assets/blendModes/");
                    }
                    _blendModeDropdownBeingUpdated = false;
                }
            }
        }
    }
}
