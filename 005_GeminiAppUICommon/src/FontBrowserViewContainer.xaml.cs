/*
 * Hosts a font browser panel and lays two full-panel overlay views over it, one for more fonts and
 * one for search, routing their events back into the browser. The constructor builds all three
 * views from one bridge container but shows only the browser. Loaded subscribes the view, account
 * and bridge events, and Unloaded removes the view ones. Opening an overlay adds it as a child and
 * hides the browser's local list and more button, and its back event reverses both and detaches
 * the overlay's handlers. The paid-status and cloud-download handlers each unsubscribe themselves
 * after their first call.
 */
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using gemini_ui;

namespace GeminiAppUICommon {
    public sealed partial class FontBrowserViewContainer : RelativePanel {
        /// <summary>
        /// Posted through ViewNotifications every time PremiumFlow shows the paywall popup.
        /// </summary>
        public const string kPaywallPopupOpenedNotification = "PAYWALL_POPUP_OPENED_NOTIFICATION";

        FontBrowserView _fontBrowserView;
        MoreFontsView _moreFontsView;
        SearchFontsView _searchFontsView;

        /// <summary>
        /// Set by PremiumFlow. While true, Unloaded keeps the paid-user subscription, so a status
        /// change after the popup opens still reaches the more fonts view.
        /// </summary>
        Boolean _isPremiumWorkflowOn;

        BridgeContainer _bridgeContainer;

        public FontBrowserViewContainer(BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();
            this._bridgeContainer = bridgeContainer;
            // The overlays are created once here and then added and removed as children on demand,
            // so their state carries over between openings.
            this._fontBrowserView = new FontBrowserView(this._bridgeContainer);
            this._moreFontsView = new MoreFontsView(this._bridgeContainer);
            this._searchFontsView = new SearchFontsView(this._bridgeContainer);
            this._isPremiumWorkflowOn = false;
            this.Children.Add(_fontBrowserView);
            this.Loaded += FontBrowserViewContainerLoaded;
            this.Unloaded += FontBrowserViewContainerUnloaded;
        }

        void FontBrowserViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // These subscriptions are made on Loaded so that they pair with the removals in
            // Unloaded. A panel that loads again subscribes again instead of stacking handlers.
            this._fontBrowserView.SearchButtonClickedEvent += SearchButtonClicked;
            this._fontBrowserView.MoreButtonClickedEvent += MoreButtonClicked;
            this._searchFontsView.GetCollectionNamesWithStringEvent += GetCollectionNamesWithString;
            this._moreFontsView.PremiumMoreFontItemClickedEvent += PremiumFlow;
            this._moreFontsView.MoreFontItemClickedEvent += MoreFontItemClicked;
            gemini_uwp_bridge.AccountModelBridge.Instance().IsPaidUserChangedEvent += OnIsPaidUserChangedEvent;

            // The bridge is handed to the callback. This subscription is not undone in Unloaded,
            // because the handler removes itself after the first download.
            this._bridgeContainer.FontBrowserBridge((bridge) => {
                bridge.CloudFontCollectionsDownloadedEvent += this.CloudFontCollectionsDownloadedEventHandler;
            });
        }

        void FontBrowserViewContainerUnloaded(object sender, RoutedEventArgs e)
        {
            this._fontBrowserView.SearchButtonClickedEvent -= SearchButtonClicked;
            this._fontBrowserView.MoreButtonClickedEvent -= MoreButtonClicked;
            this._searchFontsView.GetCollectionNamesWithStringEvent -= GetCollectionNamesWithString;
            this._moreFontsView.PremiumMoreFontItemClickedEvent -= PremiumFlow;
            this._moreFontsView.MoreFontItemClickedEvent -= MoreFontItemClicked;
            // The paid-user handler stays attached while a paywall flow is active, so it can still
            // deliver the result.
            if (!this._isPremiumWorkflowOn)
            {
                gemini_uwp_bridge.AccountModelBridge.Instance().IsPaidUserChangedEvent -= OnIsPaidUserChangedEvent;
            }
        }

        private void CloudFontCollectionsDownloadedEventHandler(gemini_uwp_bridge.FontBrowserBridge fontBrowserBridge, bool ready)
        {
            // The cloud collections are loaded once, then the handler detaches, so later download
            // events do nothing here.
            this._moreFontsView.LoadCloudCollection();
            this._bridgeContainer.FontBrowserBridge((bridge) => {
                bridge.CloudFontCollectionsDownloadedEvent -= this.CloudFontCollectionsDownloadedEventHandler;
            });
        }

        void MoreFontItemClicked(gemini_uwp_bridge.FontFamilyItemData item)
        {
            _fontBrowserView.UpdateSelectedItem(item);
        }

        void MoreButtonClicked(string psName) {
            // The view is added here and removed only by the back handler, so an open must be
            // followed by a back before the next open.
            Children.Add(_moreFontsView);
            RelativePanel.SetAlignBottomWithPanel(_moreFontsView, true);
            RelativePanel.SetAlignLeftWithPanel(_moreFontsView, true);
            RelativePanel.SetAlignRightWithPanel(_moreFontsView, true);
            RelativePanel.SetAlignTopWithPanel(_moreFontsView, true);
            // This handler is attached on each open and removed on back, so one open gives exactly
            // one handler.
            _moreFontsView.MoreFontsBackButtonTappedEvent += MoreFontsBackButtonTappedEvent;
            _moreFontsView.Visibility = Visibility.Visible;
            _fontBrowserView.LocalFontsContainerVisibiliy = Visibility.Collapsed;
            _fontBrowserView.MoreFontsButtonVisibiliy = Visibility.Collapsed;

            // The browser's current PostScript name is passed on so the more view can mark the
            // matching font.
            _moreFontsView.UpdateSelectedPSName(psName);
        }

        void MoreFontsBackButtonTappedEvent()
        {
            _fontBrowserView.LocalFontsContainerVisibiliy = Visibility.Visible;
            _fontBrowserView.MoreFontsButtonVisibiliy = Visibility.Visible;
            this.Children.Remove(_moreFontsView);
            _moreFontsView.Visibility = Visibility.Collapsed;
            // The handler is detached here so that reopening the view does not leave a duplicate
            // attached.
            _moreFontsView.MoreFontsBackButtonTappedEvent -= MoreFontsBackButtonTappedEvent;
        }

        void SearchButtonClicked() {
            Children.Add(_searchFontsView);
            RelativePanel.SetAlignBottomWithPanel(_searchFontsView, true);
            RelativePanel.SetAlignLeftWithPanel(_searchFontsView, true);
            RelativePanel.SetAlignRightWithPanel(_searchFontsView, true);
            RelativePanel.SetAlignTopWithPanel(_searchFontsView, true);
            // These three handlers are added per open and removed together in
            // SearchFontsBackButtonTappedEvent.
            _searchFontsView.SearchFontsBackButtonTappedEvent += SearchFontsBackButtonTappedEvent;
            _searchFontsView.SearchCollectionListItemClickedEvent += CollectionListItemClickedEvent;
            _searchFontsView.FontStylesListViewItemClickEvent += FontStylesListViewItemClick;
            _searchFontsView.Visibility = Visibility.Visible;
            _fontBrowserView.LocalFontsContainerVisibiliy = Visibility.Collapsed;
            _fontBrowserView.MoreFontsButtonVisibiliy = Visibility.Collapsed;
        }

        void SearchFontsBackButtonTappedEvent()
        {
            _fontBrowserView.LocalFontsContainerVisibiliy = Visibility.Visible;
            _fontBrowserView.MoreFontsButtonVisibiliy = Visibility.Visible;
            this.Children.Remove(_searchFontsView);
            _searchFontsView.Visibility = Visibility.Collapsed;
            _searchFontsView.SearchFontsBackButtonTappedEvent -= SearchFontsBackButtonTappedEvent;
            _searchFontsView.SearchCollectionListItemClickedEvent -= CollectionListItemClickedEvent;
            _searchFontsView.FontStylesListViewItemClickEvent -= FontStylesListViewItemClick;
        }

        /// <summary>
        /// Search results come from the more fonts view's collections, which LoadCloudCollection
        /// fills after the cloud download.
        /// </summary>
        IList<gemini_uwp_bridge.FontCollectionItemData> GetCollectionNamesWithString(string searchStr)
        {
            return _moreFontsView.CollectionNamesWithString(searchStr);
        }

        /// <summary>
        /// A clicked search result is applied through the browser, just as a pick made in the
        /// browser itself would be.
        /// </summary>
        void CollectionListItemClickedEvent(object sender, ItemClickEventArgs e)
        {
            _fontBrowserView.CollectionListItemClicked(sender, e);
        }

        void FontStylesListViewItemClick(object sender, ItemClickEventArgs e)
        {
            _fontBrowserView.FontStylesListViewItemClick(sender, e);
        }

        void PremiumFlow(string upgradePageSource)
        {
            // This flag is raised before the popup shows, so an Unload during the paywall leaves
            // the paid-status handler attached.
            _isPremiumWorkflowOn = true;
            new PaywallPopup(upgradePageSource).Show();
            gemini_ui.ViewNotifications.Notify(kPaywallPopupOpenedNotification);
        }

        public void OnIsPaidUserChangedEvent(bool isPaidUser)
        {
            _moreFontsView.OnIsPaidUserChangedEvent(isPaidUser);
            // This is a one-shot handler: after the first paid-status change, the more view stops
            // receiving updates until the panel is loaded again.
            gemini_uwp_bridge.AccountModelBridge.Instance().IsPaidUserChangedEvent -= OnIsPaidUserChangedEvent;
        }

        /// <summary>
        /// This passes straight through to the browser, and callers pair it with
        /// removeFontStatusUpdateCallback.
        /// </summary>
        public void addFontStatusUpdateCallback()
        {
            _fontBrowserView.addFontStatusUpdateCallback();
        }

        public void removeFontStatusUpdateCallback()
        {
            _fontBrowserView.removeFontStatusUpdateCallback();
        }

    }
}
