/*
 * Shows a web page in a full-page popup, with a cancellable spinner while it loads. OpenWebView
 * checks connectivity, then the async loader shows the spinner, sizes the web view, subscribes to
 * its completion and back-tap events, initializes the core web view and navigates. On completion
 * the spinner is dismissed and the popup either opens or an error notification is posted. A back
 * tap or a cancel closes the popup, and the spinner field is cleared by whichever path hides it
 * first.
 */
using System;
using Microsoft.UI.Xaml.Controls;
using gemini_ui;

namespace GeminiAppUICommon;

public sealed partial class AssetVersionWebViewContainer : UserControl
{
    public const string kVersionWebViewErrorNotification = "VERSION_WEB_VIEW_ERROR_NOTIFICATION";
    private WebViewWithSpinner _versionWebView = new(LocalizationUtils.GetLocalizedString("GEM_VERSION_WEB_TOPBAR_TEXT"));
    private Dialog? _webViewLoadProgressSpinner;
    private AppPopup _webViewPopup = new()
    {
        IsOpen = false,
        XamlRoot = XamlUtils.RootElement
    };

    public AssetVersionWebViewContainer()
    {
        this.InitializeComponent();
        _webViewPopup.Child = _versionWebView;
    }

    private async void BeginWebViewLoadingAsync(string url)
    {
        ShowLoadingProgressSpinner();
        _versionWebView.Height = XamlUtils.PageHeight;
        _versionWebView.Width = XamlUtils.PageWidth;
        _versionWebView.WebViewNavigationCompletedEvent += ShowWebView;
        _versionWebView.DidTapBackEvent += HideWebView;
        // The core web view must finish initializing before LoadPage can navigate.
        await _versionWebView.InitializeCoreWebView2Async();
        _versionWebView.LoadPage(new Uri(url));
    }

    private void CancelLoading()
    {
        _versionWebView.StopLoading();

        // Null once ShowWebView has dismissed the spinner, so a later cancel only stops loading
        // and closes the popup.
        if (_webViewLoadProgressSpinner != null)
        {
            _webViewLoadProgressSpinner.Hide();
            _webViewLoadProgressSpinner = null;
        }

        HideWebView();
    }

    private void ShowLoadingProgressSpinner()
    {
        ProgressIndicatorCancelHandler progressIndicatorCancelHandler = new(CancelLoading);
        _webViewLoadProgressSpinner =
            ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                LocalizationUtils.GetLocalizedString("GEM_ASSET_VERSION_OPENING_WEB"),
                progressIndicatorCancelHandler,
                false);
        _webViewLoadProgressSpinner.ShowDialogAfterDelay(0); // Immediately.
    }

    public void OpenWebView(string url)
    {
        // Without connectivity neither spinner nor navigation starts; a failed load posts the same
        // notification key, so listeners treat both cases alike.
        if (NetworkUtils.IsInternetConnectivityAvailable() == false)
        {
            ViewNotifications.Notify(kVersionWebViewErrorNotification);
            return;
        }
        
        BeginWebViewLoadingAsync(url);
    }

    private void ShowWebView(bool IsSuccessful)
    {
        if(_webViewLoadProgressSpinner != null)
        {
            _webViewLoadProgressSpinner.Hide();
            _webViewLoadProgressSpinner = null;
        }

        if (IsSuccessful)
        {
            _webViewPopup.IsOpen = true;
        }
        else
        {
            ViewNotifications.Notify(kVersionWebViewErrorNotification);
        }
    }

    private void HideWebView()
    {
        // Removing the handler here pairs with the add in BeginWebViewLoadingAsync, so each load
        // attaches it again.
        _versionWebView.DidTapBackEvent -= HideWebView;
        _webViewPopup.IsOpen = false;
    }
}
