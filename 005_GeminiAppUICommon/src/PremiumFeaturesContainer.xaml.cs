/*
 * A panel that hosts the premium features view and relays its close button as
 * PremiumFeaturesCloseButtonEvent. It reports analytics under the Premium subcategory and the
 * Upgrade workflow, with the page source as the event value.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public sealed partial class PremiumFeaturesContainer : RelativePanel
    {
        public event PremiumFeaturesCloseButtonHandler PremiumFeaturesCloseButtonEvent;

        /// <summary>
        /// A per-instance value that is copied into the EventValue of every analytics event.
        /// </summary>
        public string _premiumPageSource { get; set; }

        public PremiumFeaturesContainer(string premiumPageSource)
        {
            InitializeComponent();
            _premiumPageSource = premiumPageSource;

            Loaded += PremiumFeaturesContainerLoaded;
            Unloaded += PremiumFeaturesContainerUnloaded;
            // The open event is reported at construction, before the panel loads.
            SendAnalyticEvent(AnalyticsEventType.Open, AnalyticsSubEventType.None, AnalyticsUIViewType.Page);
        }

        private void PremiumFeaturesContainerLoaded(object sender, RoutedEventArgs e)
        {
            // Subscribed on load and removed on unload, so the view's handler is attached only
            // while the panel is in the visual tree.
            _view.PremiumFeaturesCloseButtonClickedEvent += PremiumFeaturesCloseButtonTapped;
        }

        private void PremiumFeaturesContainerUnloaded(object sender, RoutedEventArgs e)
        {
            _view.PremiumFeaturesCloseButtonClickedEvent -= PremiumFeaturesCloseButtonTapped;
        }

        public void PremiumFeaturesCloseButtonTapped()
        {
            // Listeners are notified before the cancel click is reported.
            PremiumFeaturesCloseButtonEvent?.Invoke();
            SendAnalyticEvent(AnalyticsEventType.Click, AnalyticsSubEventType.Cancel, AnalyticsUIViewType.Modal);
        }

        private void SendAnalyticEvent(AnalyticsEventType eventType, AnalyticsSubEventType subEventType, AnalyticsUIViewType viewType)
        {
            AnalyticsDataModel metricsObj = new AnalyticsDataModel(eventType, subEventType, AnalyticsSubcategoryType.Premium, AnalyticsWorkflowType.Upgrade);
            metricsObj.UIViewType = viewType;
            metricsObj.EventValue = _premiumPageSource;
            AnalyticsBridge.reportEvent(metricsObj);
        }
    }
}
