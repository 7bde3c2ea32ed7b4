/*
 * Keeps the eyedropper's solid-color or multi-color option control in step with the tools bridge's
 * multi-color sampling flag, in both directions. The constructor first shows the bridge's current
 * flag. While the control is loaded, a bridge change notification re-reads the flag, and a user
 * selection writes it back and reports an analytics click. Both subscriptions are added on Loaded
 * and removed on Unloaded, so an unloaded control reacts to neither source.
 */
namespace GeminiAppUICommon
{
    using gemini_ui;
    using gemini_uwp_bridge;
    using Microsoft.UI.Xaml;

    /// <summary>
    /// Holds the eyedropper options object.
    /// </summary>
    public sealed partial class EyedropperOptionContainer : global::Microsoft.UI.Xaml.Controls.UserControl, IOptionContent
    {
        /// <summary>
        /// Set once in the constructor; it is the only path for both reading and writing the
        /// sampling flag.
        /// </summary>
        private BridgeContainer _bridgeContainer;

        /// <summary>
        /// Initializes a new instance of the <see cref="EyedropperOptionContainer"/> class.
        /// </summary>
        /// <param name="bridgeContainer">bridge container.</param>
        public EyedropperOptionContainer(BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;

            // Runs before any handler is attached, so the option control shows the bridge's state
            // even before Loaded fires.
            this.SetSelectedButton();

            // Subscribing here rather than in the constructor pairs each subscription with the
            // removal in Unloaded, so a control that is loaded again subscribes once more without
            // doubling up.
            this.Loaded += (sender, e) =>
            {
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    bridge.EyedropperMultiColorSamplingChanged += this.OnSamplingChanged;
                });

                _EyedropperOption.EyedropperOptionSelectedEvent += this.EyedropperOptionSelected;
            };

            // Without this mirror of Loaded, the bridge event would still hold a delegate to this
            // control and keep calling it after removal.
            this.Unloaded += (sender, e) =>
            {
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    bridge.EyedropperMultiColorSamplingChanged -= this.OnSamplingChanged;
                });

                _EyedropperOption.EyedropperOptionSelectedEvent -= this.EyedropperOptionSelected;
            };
        }

        /// <summary>
        /// Returns the container object.
        /// </summary>
        /// <returns>This object.</returns>
        public FrameworkElement GetViewContent()
        {
            return this;
        }

        /// <summary>
        /// The bridge event carries no value, so the new state is read back from the bridge.
        /// </summary>
        private void OnSamplingChanged()
        {
            SetSelectedButton();
        }

        private void SetSelectedButton()
        {
            // A true flag selects MultiColor and a false flag selects SolidColor. For example,
            // after the user picks MultiColor the bridge returns true, and the button stays on
            // MultiColor.
            if (_bridgeContainer.ToolsBridge(bridge => bridge.GetEyedropperToolMultiColorSampling()))
            {
                _EyedropperOption.SetSelectedButton(gemini_ui.EyedropperOptionType.MultiColor);
            }
            else
            {
                _EyedropperOption.SetSelectedButton(gemini_ui.EyedropperOptionType.SolidColor);
            }
        }

        /// <summary>
        /// Called when an option is selected.
        /// </summary>
        /// <param name="type">selected option type.</param>
        public void EyedropperOptionSelected(EyedropperOptionType type)
        {
            // Any other option type matches no case, so nothing is written to the bridge and no
            // analytics event is sent.
            switch (type)
            {
                case EyedropperOptionType.SolidColor:
                    {
                        _bridgeContainer.ToolsBridge(bridge => bridge.SetEyedropperToolMultiColorSampling(false));
                        this.SendEyedropperModeSelectedAnalyticsEvent(false);
                        break;
                    }

                case EyedropperOptionType.MultiColor:
                    {
                        _bridgeContainer.ToolsBridge(bridge => bridge.SetEyedropperToolMultiColorSampling(true));
                        this.SendEyedropperModeSelectedAnalyticsEvent(true);
                        break;
                    }
            }
        }

        private void SendEyedropperModeSelectedAnalyticsEvent(bool isMultiColor)
        {
            // Builds a click event whose sub-event is MultiColor for true and SingleColor for
            // false, tagged as color work in the canvas workflow and shown in a panel.
            AnalyticsDataModel analyticsEvent = new AnalyticsDataModel(
                AnalyticsEventType.Click,
                isMultiColor ? AnalyticsSubEventType.MultiColor : AnalyticsSubEventType.SingleColor,
                AnalyticsSubcategoryType.Color,
                AnalyticsWorkflowType.Canvas)
            { UIViewType = AnalyticsUIViewType.Panel };

            AnalyticsBridge.reportEvent(analyticsEvent);
        }
    }
}
