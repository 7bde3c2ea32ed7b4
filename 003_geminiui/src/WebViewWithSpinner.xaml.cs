/*
 * A grid that shows a title bar and a progress ring until a WebView2 page has loaded, then reveals
 * the page. Callers run InitializeCoreWebView2Async first, which switches off the browser's
 * context menus, dev tools, status bar and zoom controls as the core comes up, and then call
 * LoadPage. Navigation and DOM handlers each run once and then detach themselves. The outcome goes
 * out through WebViewNavigationCompletedEvent, and a failed navigation or a tap on the close
 * control raises DidTapBackEvent. While loaded, the grid resizes to the page whenever its XamlRoot
 * changes, and on unload it clears cookies and cache and closes the browser.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Documents;
using Windows.UI.Text;
using System;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public delegate void DidTapBackHandler();
    public delegate void WebViewNavigationCompletedHandler(bool result);

    public sealed partial class WebViewWithSpinner : Grid
    {
        public event DidTapBackHandler DidTapBackEvent;
        public event WebViewNavigationCompletedHandler WebViewNavigationCompletedEvent;

        public WebViewWithSpinner(string title)
        {
            this.InitializeComponent();
            _webViewTopBarText.Text = title;
            this.Loaded += WebViewLoaded;
            this.Unloaded += WebViewUnloaded;
        }

        /// <summary>
        /// Subscribes before awaiting so the settings handler runs as part of this initialization;
        /// returns the same instance for chaining.
        /// </summary>
        public async Task<WebViewWithSpinner> InitializeCoreWebView2Async()
        {
            _webView.CoreWebView2Initialized += OnCoreWebView2Initialized;
            await _webView.EnsureCoreWebView2Async();
            return this;
        }

        private void OnCoreWebView2Initialized(WebView2 sender, CoreWebView2InitializedEventArgs args) {
            _webView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            _webView.CoreWebView2.Settings.AreDevToolsEnabled = false;
            _webView.CoreWebView2.Settings.IsStatusBarEnabled = false;
            _webView.CoreWebView2.Settings.IsZoomControlEnabled = false;
        }

        public void LoadPage(Uri source)
        {
            // Without an initialized core nothing is loaded and listeners get false at once, so
            // callers must await InitializeCoreWebView2Async first.
            if (_webView.CoreWebView2 != null)
            {
                _webView.NavigationCompleted += WebViewNavigationCompleted;
                _webView.CoreWebView2.DOMContentLoaded += WebViewDOMContentLoaded;
                _webView.Source = source;
            }
            else
            {
                WebViewNavigationCompletedEvent?.Invoke(false);
                _webView.NavigationCompleted -= WebViewNavigationCompleted;
            }
        }

        /// <summary>
        /// Runs at most once per LoadPage: it detaches itself and, if the connection is gone by the
        /// time the document is parsed, reports failure early and stops waiting for navigation
        /// completion.
        /// </summary>
        private void WebViewDOMContentLoaded(CoreWebView2 sender, CoreWebView2DOMContentLoadedEventArgs args)
        {
            _webView.CoreWebView2.DOMContentLoaded -= WebViewDOMContentLoaded;
            if (!NetworkUtils.IsInternetConnectivityAvailable())
            {
                WebViewNavigationCompletedEvent?.Invoke(false);
                _webView.NavigationCompleted -= WebViewNavigationCompleted;
            }
        }

        public void StopLoading()
        {
            // The finally block detaches both load handlers even if Stop throws, so a cancelled
            // load can no longer report its outcome.
            try
            {
                _webView.CoreWebView2?.Stop();
            }
            finally
            {
                if (_webView.CoreWebView2 != null)
                {
                    _webView.CoreWebView2.DOMContentLoaded -= WebViewDOMContentLoaded;
                }
                _webView.NavigationCompleted -= WebViewNavigationCompleted;
            }
        }

        private void CloseTapped(object sender, TappedRoutedEventArgs e)
        {
            // Stops the load first so no completion event arrives after the back request.
            this.StopLoading();
            DidTapBackEvent?.Invoke();
        }

        private void WebViewLoaded(object sender, RoutedEventArgs e)
        {
            // Subscribed here and removed on unload, so the resize handler is attached only while
            // the grid is in the visual tree.
            this.XamlRoot.Changed += XamlRootPropertyChanged;
        }

        private void WebViewUnloaded(object sender, RoutedEventArgs e)
        {
            // ClearCache runs only until its first await, so the lines below, including Close, can
            // run while clearing is still in progress.
            ClearCache();
            _webView.Source = new Uri("about:blank");
            _webView.Close();
            this.XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        private async void ClearCache()
        {
            if (_webView.CoreWebView2 != null)
            {
                await _webView.CoreWebView2.CallDevToolsProtocolMethodAsync("Network.clearBrowserCookies", "{}");
            }
            // The core is checked again because the control may have been closed while the first
            // call was awaited.
            if (_webView.CoreWebView2 != null)
            {
                await _webView.CoreWebView2.CallDevToolsProtocolMethodAsync("Network.clearBrowserCache", "{}");
            }
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            this.Height = XamlUtils.PageHeight;
            this.Width = XamlUtils.PageWidth;
        }

        private void WebViewNavigationCompleted(WebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
        {
            // When offline, listeners receive false here and then the navigation's own result at
            // the end of this method.
            if (!NetworkUtils.IsInternetConnectivityAvailable())
            {
                WebViewNavigationCompletedEvent?.Invoke(false);
            }
            if (args.IsSuccess)
            {
                _progressRing.Visibility = Visibility.Collapsed;
                _webView.Visibility = Visibility.Visible;
            }
            else
            {
                // A failed navigation is treated like a back tap, so an owner such as WebViewPopup
                // closes the view.
                DidTapBackEvent?.Invoke();
            }
            // Detached so that later navigations inside the page do not report an outcome again.
            _webView.NavigationCompleted -= WebViewNavigationCompleted;
            WebViewNavigationCompletedEvent?.Invoke(args.IsSuccess);
        }
    }
}
