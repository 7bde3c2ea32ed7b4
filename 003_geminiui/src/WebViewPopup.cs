/*
 * Opens a web page in a full-page popup, or tells the user there is no connection. Show checks
 * connectivity once. When online, ShowWebView builds a WebViewWithSpinner sized to the page, opens
 * it in an AppPopup, waits for the browser core, loads the stored URL and listens for the back
 * tap, which HideWebView handles by closing the popup. When offline, a one-button information
 * dialog built from the stored texts is shown instead. The strings given to the constructor are
 * readonly, so every Show call uses the same ones.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace gemini_ui
{
    public class WebViewPopup
    {
        private WebViewWithSpinner _webView;
        private AppPopup _webViewPopup;
        private Dialog _noNetworkDialog;

        private readonly string _url;
        private readonly string _webViewHeader;
        private readonly string _noNetworkDialogTitle;
        private readonly string _noNetworkDialogContent;
        private readonly string _noNetworkDialogButtonText;

        public WebViewPopup(string url, string header, string noNetworkDialogTitle, string noNetworkDialogContent, string noNetworkDialogButtonText)
        {
            _url = url;
            _webViewHeader = header;
            _noNetworkDialogTitle = noNetworkDialogTitle;
            _noNetworkDialogContent = noNetworkDialogContent;
            _noNetworkDialogButtonText = noNetworkDialogButtonText;
        }

        public void Show()
        {
            if (NetworkUtils.IsInternetConnectivityAvailable())
            {
                ShowWebView();
            }
            else
            {
                // The button action captures only this weak reference, so the dialog does not keep
                // this object alive; if it has been collected, tapping the button does nothing.
                var weakRef = new WeakReference<WebViewPopup>(this);
                _noNetworkDialog = new Dialog(
                    dialogType: SpectrumDialogType.Information,
                    primaryButtonText: _noNetworkDialogButtonText,
                    secondaryButtonText: null,
                    tertiaryButtonText: null,
                    primaryButtonAction: (senderDialog, e) => {
                        if (weakRef != null && weakRef.TryGetTarget(out WebViewPopup strongRef))
                        {
                            strongRef._noNetworkDialog.Hide();
                            strongRef._noNetworkDialog = null;
                        }
                    },
                    title: _noNetworkDialogTitle,
                    content: _noNetworkDialogContent
                );
                // The returned task is not awaited, so Show returns while the dialog is still
                // open.
                DialogManager.GetInstance().ShowAsync(_noNetworkDialog);
            }
        }

        /// <summary>
        /// Async void, so Show cannot await it: the popup is already open while the browser core is
        /// still starting.
        /// </summary>
        private async void ShowWebView()
        {
            _webView = new WebViewWithSpinner(_webViewHeader)
            {
                Height = XamlUtils.PageHeight,
                Width = XamlUtils.PageWidth
            };
            // The popup is opened before the page is requested; the core must finish initializing
            // before the page can be loaded into it.
            _webViewPopup = new AppPopup { XamlRoot = XamlUtils.RootElement, Child = _webView, IsOpen = true };
            await _webView.InitializeCoreWebView2Async();
            _webView.LoadPage(new Uri(_url));
            // The back handler is attached only after the page load has been requested.
            _webView.DidTapBackEvent += HideWebView;
        }

        private void HideWebView()
        {
            // A null popup means the view was already hidden or never shown, so repeated calls do
            // nothing.
            if (_webViewPopup != null)
            {
                // Detaching the handler and dropping both references lets the control and popup be
                // released once the popup is closed.
                _webView.DidTapBackEvent -= HideWebView;
                _webView = null;
                _webViewPopup.IsOpen = false;
                _webViewPopup.Child = null;
                _webViewPopup = null;
            }
        }
    }
}
