/*
 * Hosts the paywall page and turns its close and upgrade button events into analytics reports and
 * a HidePaywallEvent callback for the control's owner. Upgrade checks connectivity first: with a
 * connection it starts the purchase, and otherwise it shows a localized no-internet dialog. Button
 * handlers are attached on Loaded and detached on Unloaded. Every analytics event carries the
 * shared UpgradePageSource as its event value.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using gemini_ui;
using System;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public sealed partial class PaywallPageContainer : UserControl
    {
        /// <summary>
        /// Set by the owner (PaywallPopup subscribes its Hide here). It is invoked on close and on
        /// both purchase paths, and is null-checked, so a container with no owner does nothing.
        /// </summary>
        public Action HidePaywallEvent { get; set; }
        private Dialog _noNetworkDialog;

        /// <summary>
        /// This is static, so all containers share one value and each new container overwrites it;
        /// SendAnalyticEvent reads it when it reports.
        /// </summary>
        public static string UpgradePageSource { get; set; } = "external";

        public PaywallPageContainer(string upgradePageSource)
        {
            InitializeComponent();
            UpgradePageSource = upgradePageSource;

            // Attaching on Loaded and detaching on Unloaded ties the page's event subscriptions to
            // the control's time in the visual tree.
            Loaded += (sender, e) =>
            {
                _paywallPage.PaywallCloseButtonClickedEvent += CloseButtonClicked;
                _paywallPage.UpgradeButtonClickedEvent += UpgradeButtonClicked;
            };

            Unloaded += (sender, e) =>
            {
                _paywallPage.PaywallCloseButtonClickedEvent -= CloseButtonClicked;
                _paywallPage.UpgradeButtonClickedEvent -= UpgradeButtonClicked;
            };

            // The page-open event is reported at construction, before the control is loaded or
            // shown.
            SendAnalyticEvent(gemini_uwp_bridge.AnalyticsEventType.Open, gemini_uwp_bridge.AnalyticsSubEventType.None, gemini_uwp_bridge.AnalyticsUIViewType.Page, "", "");
        }

        private void CloseButtonClicked()
        {
            SendAnalyticEvent(gemini_uwp_bridge.AnalyticsEventType.Click, gemini_uwp_bridge.AnalyticsSubEventType.Cancel, gemini_uwp_bridge.AnalyticsUIViewType.Modal, "", "");
            HidePaywallEvent?.Invoke();
        }

        private void UpgradeButtonClicked()
        {
            var networkReachability = NetworkUtils.IsInternetConnectivityAvailable();
            if (networkReachability)
            {
                // The purchase begins before the click is reported, so HidePaywallEvent has
                // already fired by the time the analytics event is sent.
                BeginPurchase();
                SendAnalyticEvent(gemini_uwp_bridge.AnalyticsEventType.Click, gemini_uwp_bridge.AnalyticsSubEventType.PurchaseProduct, gemini_uwp_bridge.AnalyticsUIViewType.Modal, "", "");
            }
            else
            {
                ShowNoInternetDialog();
            }
        }

        private void ShowNoInternetDialog()
        {
            // The dialog callback captures a weak reference, so the open dialog does not keep this
            // container alive; if the container has been collected, the callback does nothing.
            var weakRef = new WeakReference<PaywallPageContainer>(this);
            _noNetworkDialog = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation,
                                          LocalizationUtils.GetLocalizedString("GEM_IAP_ERROR_TITLE_NO_INTERNET_CONNECTION"),
                                          LocalizationUtils.GetLocalizedString("GEM_IAP_ERROR_MESSAGE_NO_INTERNET_CONNECTION"),
                                          LocalizationUtils.GetLocalizedString("GEM_IAP_ERROR_DISMISS"),
                                          null,
                                          null,
                                          (senderDialog, e) =>
                                          {
                                              if (weakRef != null && weakRef.TryGetTarget(out PaywallPageContainer container))
                                              {
                                                  container._noNetworkDialog.Hide();
                                                  // Clearing the field drops the reference to the
                                                  // dismissed dialog.
                                                  container._noNetworkDialog = null;
                                              }
                                          },
                                          null,
                                          null);
            DialogManager.GetInstance().ShowAsync(_noNetworkDialog);
            // Unlike the other events, the impression carries the localized title and message in
            // the error fields.
            SendAnalyticEvent(gemini_uwp_bridge.AnalyticsEventType.Open, gemini_uwp_bridge.AnalyticsSubEventType.Impression, gemini_uwp_bridge.AnalyticsUIViewType.Dialog, LocalizationUtils.GetLocalizedString("GEM_IAP_ERROR_TITLE_NO_INTERNET_CONNECTION"), LocalizationUtils.GetLocalizedString("GEM_IAP_ERROR_MESSAGE_NO_INTERNET_CONNECTION"));
        }

        private void BeginPurchase()
        {
            // A free test user is switched locally to the paid freemium experience, and no
            // purchase workflow starts.
            if (AccountModelBridge.Instance().IsFreeTestUser())
            {
                DevSettingsBridge.setFreemiumExperience(gemini_uwp_bridge.FreemiumExperience.paid);
                HidePaywallEvent?.Invoke();
            }
            else
            {
                // The paywall is told to hide before the purchase workflow begins.
                HidePaywallEvent?.Invoke();
                AccountModelBridge.BeginPurchaseWorkflow();
            }
        }

        private void SendAnalyticEvent(gemini_uwp_bridge.AnalyticsEventType eventType, gemini_uwp_bridge.AnalyticsSubEventType subEventType, gemini_uwp_bridge.AnalyticsUIViewType viewType, string errorType, string errorDescription)
        {
            // The subcategory is fixed to BadgingPopoverMpsView and the workflow to None for every
            // event from this control.
            var metricsObj = new gemini_uwp_bridge.AnalyticsDataModel(eventType, subEventType, gemini_uwp_bridge.AnalyticsSubcategoryType.BadgingPopoverMpsView, gemini_uwp_bridge.AnalyticsWorkflowType.None);
            metricsObj.UIViewType = viewType;
            metricsObj.EventValue = UpgradePageSource;
            metricsObj.ErrorType = errorType;
            metricsObj.ErrorDesc = errorDescription;
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(metricsObj);
        }
    }
}
