/*
 * Shows the motion settings panel and links its controls to the motion bridge. Seven current
 * motion values are read from the bridge once, at construction, and passed to a MotionBarSettings
 * child. Each control event from that child is then sent back to the bridge as a setter call.
 * Handlers are added on Loaded and removed on Unloaded, so the child only drives the bridge while
 * the container is loaded. Slider values sent during a drag carry a blank analytics model and can
 * give haptic feedback to the pen that moved the slider. The final slider value, and every toggle
 * or dropdown change, carries the motion settings analytics model.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace GeminiAppUICommon
{
    /// The Motion Settings container, which subclasses RelativePanel, is the Motion
    /// Settings view. It wraps a MotionSettingsView.
    ///
    /// Why are we using a container instead of just the MotionSettingsView? Containers
    /// make it clear where the XAML source of a view should live.
    public sealed partial class MotionSettingsViewContainer : RelativePanel
    {
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// The child view is created once, in the constructor, and kept so the Loaded and Unloaded
        /// handlers can add and remove the same subscriptions.
        /// </summary>
        private MotionBarSettings _motionSettingsView;

        /// Constructor.
        public MotionSettingsViewContainer(BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();

            _bridgeContainer = bridgeContainer;

            // All seven values are read inside one MotionBridge call and returned as a tuple.
            // Playback type is cast to int because the view takes an int, and
            // MotionSettingsPlaybackTypeDropdownChanged casts it back to MotionPlaybackType.
            var (framesPerSecond, playbackType, onionSkinEnabled, onionSkinFrames,
                onionSkinAlpha, documentTimelineEnabled, showPathFrames) =
                bridgeContainer.MotionBridge(
                    bridge => (bridge.FramesPerSecond(), (int)(bridge.PlaybackType()),
                        bridge.OnionSkinEnabled(), bridge.OnionSkinFrames(),
                        bridge.OnionSkinAlpha(), bridge.DocumentTimelineEnabled(),
                        bridge.ShowPathFrames())
                );
            // Arguments are passed by position in the same order as the tuple above, so a
            // reordering in one place must be made in the other.
            _motionSettingsView = new MotionBarSettings(framesPerSecond, playbackType, onionSkinEnabled,
                onionSkinFrames, onionSkinAlpha, documentTimelineEnabled, showPathFrames);
            this.Children.Add(_motionSettingsView);

            // Each Loaded adds one set of handlers and each Unloaded removes one, so the two must
            // stay paired.
            Loaded += MotionSettingsViewContainerLoaded;
            Unloaded += MotionSettingsViewContainerUnloaded;
        }

        private void MotionSettingsViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // Every event added here needs the matching removal in
            // MotionSettingsViewContainerUnloaded. Without it the view keeps calling this
            // container after unload.
            _motionSettingsView.FramerateSliderValueChangedEvent += MotionSettingsFramerateSliderChanged;
            _motionSettingsView.FramerateSliderValueFinishedChangeEvent += MotionSettingsFramesSliderFinishedChanged;
            _motionSettingsView.PlaybackTypeDropdownValueChangedEvent += MotionSettingsPlaybackTypeDropdownChanged;
            _motionSettingsView.OnionSkinToggleEvent += MotionSettingsOnionSkinToggled;
            _motionSettingsView.OnionSkinFramesSliderValueChangedEvent += MotionSettingsOnionSkinFramesSliderChanged;
            _motionSettingsView.OnionSkinFramesSliderValueFinishedChangeEvent += MotionSettingsOnionSkinFramesSliderFinishedChange;
            _motionSettingsView.OnionSkinAlphaSliderValueChangedEvent += MotionSettingsOnionSkinAlphaSliderChanged;
            _motionSettingsView.OnionSkinAlphaSliderValueFinishedChangeEvent += MotionSettingsOnionSkinAlphaSliderFinishedChange;
            _motionSettingsView.DocumentTimelineToggleEvent += MotionSettingsDocumentTimelineToggled;
            _motionSettingsView.ShowPathFramesToggleEvent += MotionSettingsShowPathFramesToggled;
        }

        private void MotionSettingsViewContainerUnloaded(object sender, RoutedEventArgs e)
        {
            // Mirrors MotionSettingsViewContainerLoaded handler for handler.
            _motionSettingsView.FramerateSliderValueChangedEvent -= MotionSettingsFramerateSliderChanged;
            _motionSettingsView.FramerateSliderValueFinishedChangeEvent -= MotionSettingsFramesSliderFinishedChanged;
            _motionSettingsView.PlaybackTypeDropdownValueChangedEvent -= MotionSettingsPlaybackTypeDropdownChanged;
            _motionSettingsView.OnionSkinToggleEvent -= MotionSettingsOnionSkinToggled;
            _motionSettingsView.OnionSkinFramesSliderValueChangedEvent -= MotionSettingsOnionSkinFramesSliderChanged;
            _motionSettingsView.OnionSkinFramesSliderValueFinishedChangeEvent -= MotionSettingsOnionSkinFramesSliderFinishedChange;
            _motionSettingsView.OnionSkinAlphaSliderValueChangedEvent -= MotionSettingsOnionSkinAlphaSliderChanged;
            _motionSettingsView.OnionSkinAlphaSliderValueFinishedChangeEvent -= MotionSettingsOnionSkinAlphaSliderFinishedChange;
            _motionSettingsView.DocumentTimelineToggleEvent -= MotionSettingsDocumentTimelineToggled;
            _motionSettingsView.ShowPathFramesToggleEvent -= MotionSettingsShowPathFramesToggled;
        }

        /// <summary>
        /// Runs while the slider is dragged. The setter's returned status is mapped to a haptic
        /// feedback kind, and only a kind other than None reaches the document bridge.
        /// </summary>
        private void MotionSettingsFramerateSliderChanged(double value, uint pointerId)
        {
            var analyticsViewDataModel = new AnalyticsViewDataModel();
            var status = _bridgeContainer.MotionBridge(bridge => bridge.SetFramesPerSecond(value, analyticsViewDataModel));
            var feedback = ToolsBridge.GetFeedback(status);
            if (feedback != HapticFeedback.None)
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    // The pen id is set before feedback is requested, so the feedback goes to the
                    // pointer that moved the slider, at full strength 1.0.
                    bridge.SetHapticPenId(pointerId);
                    bridge.ProvideHapticFeedback(feedback, 1.0f);
                });
            }
        }

        /// <summary>
        /// Runs when a drag ends. It sends the final value again, this time with the motion
        /// settings analytics model. The status is not read, so this call gives no haptic feedback.
        /// </summary>
        private void MotionSettingsFramesSliderFinishedChanged(double value, uint pointerId)
        {
            var analyticsViewDataModel = AnalyticsViewDataModelForMotionSettingsOperation();
            _bridgeContainer.MotionBridge(bridge => bridge.SetFramesPerSecond(value, analyticsViewDataModel));
        }

        /// <summary>
        /// The int from the dropdown is cast back to MotionPlaybackType, the reverse of the cast in
        /// the constructor.
        /// </summary>
        private void MotionSettingsPlaybackTypeDropdownChanged(int value)
        {
            var analyticsViewDataModel = AnalyticsViewDataModelForMotionSettingsOperation();
            _bridgeContainer.MotionBridge(bridge => bridge.SetPlaybackType((MotionPlaybackType)value, analyticsViewDataModel));
        }

        private void MotionSettingsOnionSkinToggled(bool value)
        {
            var analyticsViewDataModel = AnalyticsViewDataModelForMotionSettingsOperation();
            _bridgeContainer.MotionBridge(bridge => bridge.SetOnionSkinEnabled(value, analyticsViewDataModel));
        }

        /// <summary>
        /// Follows the same live-drag pattern as the framerate slider, but with a whole frame
        /// count.
        /// </summary>
        private void MotionSettingsOnionSkinFramesSliderChanged(uint value, uint pointerId)
        {
            var analyticsViewDataModel = new AnalyticsViewDataModel();
            var status = _bridgeContainer.MotionBridge(bridge => bridge.SetOnionSkinFrames(value, analyticsViewDataModel));
            var feedback = ToolsBridge.GetFeedback(status);
            if (feedback != HapticFeedback.None)
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.SetHapticPenId(pointerId);
                    bridge.ProvideHapticFeedback(feedback, 1.0f);
                });
            }
        }

        /// <summary>
        /// Sends the final onion skin frame count with the motion settings analytics model and
        /// gives no haptic feedback.
        /// </summary>
        private void MotionSettingsOnionSkinFramesSliderFinishedChange(uint value, uint pointerId)
        {
            var analyticsViewDataModel = AnalyticsViewDataModelForMotionSettingsOperation();
            _bridgeContainer.MotionBridge(bridge => bridge.SetOnionSkinFrames(value, analyticsViewDataModel));
        }

        /// <summary>
        /// Follows the same live-drag pattern for onion skin alpha.
        /// </summary>
        private void MotionSettingsOnionSkinAlphaSliderChanged(double value, uint pointerId)
        {
            var analyticsViewDataModel = new AnalyticsViewDataModel();
            var status = _bridgeContainer.MotionBridge(bridge => bridge.SetOnionSkinAlpha(value, analyticsViewDataModel));
            var feedback = ToolsBridge.GetFeedback(status);
            if (feedback != HapticFeedback.None)
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.SetHapticPenId(pointerId);
                    bridge.ProvideHapticFeedback(feedback, 1.0f);
                });
            }
        }

        /// <summary>
        /// Sends the final alpha with the motion settings analytics model and gives no haptic
        /// feedback.
        /// </summary>
        private void MotionSettingsOnionSkinAlphaSliderFinishedChange(double value, uint pointerId)
        {
            var analyticsViewDataModel = AnalyticsViewDataModelForMotionSettingsOperation();
            _bridgeContainer.MotionBridge(bridge => bridge.SetOnionSkinAlpha(value, analyticsViewDataModel));
        }

        /// <summary>
        /// Toggles have no drag phase, so each change is sent once with the motion settings
        /// analytics model.
        /// </summary>
        private void MotionSettingsDocumentTimelineToggled(bool value)
        {
            var analyticsViewDataModel = AnalyticsViewDataModelForMotionSettingsOperation();
            _bridgeContainer.MotionBridge(bridge => bridge.SetDocumentTimelineEnabled(value, analyticsViewDataModel));
        }

        private void MotionSettingsShowPathFramesToggled(bool value)
        {
            var analyticsViewDataModel = AnalyticsViewDataModelForMotionSettingsOperation();
            _bridgeContainer.MotionBridge(bridge => bridge.SetShowPathFrames(value, analyticsViewDataModel));
        }

        /// <summary>
        /// Builds a new model on each call: a Click event in the MotionSettings subcategory of the
        /// Canvas workflow, with a Panel view type. It is used for every committed change, while
        /// live drag updates use a default AnalyticsViewDataModel instead.
        /// </summary>
        private AnalyticsViewDataModel AnalyticsViewDataModelForMotionSettingsOperation() =>
            new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.MotionSettings, AnalyticsWorkflowType.Canvas)
            {
                UIViewType = AnalyticsUIViewType.Panel,
            };
    }
}
