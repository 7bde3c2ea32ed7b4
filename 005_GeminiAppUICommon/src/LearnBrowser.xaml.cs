/*
 * Hosts a tutorial browser filled once from the tutorials data source and turns each selection
 * into either a lesson-document request or a web page in a popup. Regular tutorials and the home
 * walkthrough are sent out through ViewNotifications under
 * kCreateSelectedFormatDocumentWithLessonData with the lesson data as payload. Video tutorials
 * build a new web view and popup, check connectivity, show a spinner and open the popup only after
 * navigation reports success; otherwise a no-internet dialog appears. The spinner, dialog, web
 * view and popup fields are shared state, replaced on each video open.
 */
using System;
using System.Threading.Tasks;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace GeminiAppUICommon;

using gemini_ui;
using Adobe.SpectrumComponents.Controls;

public sealed partial class LearnBrowser : UserControl
{
    private TutorialBrowser _browser;

    /// <summary>
    /// The index of an item in TutorialItems is passed straight to GetNthLesson, so the code relies
    /// on the two orders matching.
    /// </summary>
    private ITutorialsDataSource _dataSource;

    /// <summary>
    /// Kept in a field so the dialog's own button callback can hide it and clear it.
    /// </summary>
    private gemini_ui.Dialog _noNetworkDialog;

    /// <summary>
    /// Used for both the regular lessons and the home walkthrough, so one listener creates the
    /// document either way.
    /// </summary>
    public const string kCreateSelectedFormatDocumentWithLessonData =
        "CREATE_SELECTED_FORMAT_DOCUMENT_FROM_LEARN";

    // Dialog while video is loading
    private gemini_ui.Dialog _webViewLoadProgressSpinner;
    // Web view component
    private WebViewWithSpinner _videoWebView;
    // Popup for displaying the web view.
    private AppPopup _webViewPopup;

    public LearnBrowser(ITutorialsDataSource tutorialsDataSource)
    {
        InitializeComponent();

        _dataSource = tutorialsDataSource;
        // Both lists are read only here; later lookups and analytics use these copies.
        _browser = new TutorialBrowser
        {
            TutorialItems = _dataSource.GetTutorials(),
            VideoTutorialItems = _dataSource.GetVideoTutorials()
        };
        Content = _browser;

        Loaded += LearnBrowserLoaded;
        Unloaded += LearnBrowserUnloaded;
        // The handler casts the notification payload to WalkThroughVariant.
        ViewNotifications.Subscribe("OPEN_LEARN_WALK_THROUGH_FROM_HOME", OpenLearnWalkThroughFromHome);
    }

    private void LearnBrowserLoaded(object sender, RoutedEventArgs e)
    {
        // Attached here and removed on Unloaded, so selections are handled only while the control
        // is in the visual tree.
        _browser.OpenSelectedTutorialEvent += OnOpenSelectedTutorialEvent;
        _browser.OpenSelectedVideoTutorialEvent += OnOpenSelectedVideoTutorialEvent;

        SendAnalyticsForRenderingLearnTutorials();
    }

    private void SendAnalyticsForRenderingLearnTutorials()
    {
        // Reports one identical Learn event per item, so 3 regular and 2 video tutorials give five
        // events each time Loaded fires.
        for (var i = 0; i < _browser.TutorialItems.Count; i++)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel
                (AnalyticsEventType.LifecycleEvent, 
                AnalyticsSubEventType.Learn,
                AnalyticsSubcategoryType.Learn,
                AnalyticsWorkflowType.Home));
        }
        for (var i = 0; i < _browser.VideoTutorialItems.Count; i++)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel
                (AnalyticsEventType.LifecycleEvent, 
                AnalyticsSubEventType.Learn,
                AnalyticsSubcategoryType.Learn,
                AnalyticsWorkflowType.Home));
        }
    }

    private void LearnBrowserUnloaded(object sender, RoutedEventArgs e)
    {
        _browser.OpenSelectedTutorialEvent -= OnOpenSelectedTutorialEvent;
        _browser.OpenSelectedVideoTutorialEvent -= OnOpenSelectedVideoTutorialEvent;
    }

    // Load Specific tutorial by identifier
    public bool LoadTutorialByIdentifier(string identifier)
    {
        // Check if its a regular tutorial
        for (var i = 0; i < _browser.TutorialItems.Count; i++)
        {
            // Regular tutorials are searched first, so an identifier present in both lists opens
            // the regular one.
            if (_browser.TutorialItems[i].Identifier == identifier)
            {
                OnOpenSelectedTutorialEvent(i);
                return true;
            }
        }
        // Check if its a video tutorial
        foreach (var videoTutorialItem in _browser.VideoTutorialItems)
        {
            if (videoTutorialItem.Identifier == identifier)
            {
                // Takes the same path as a user tap, creating a new web view and popup for the
                // URL.
                OnOpenSelectedVideoTutorialEvent(videoTutorialItem.Url);
                return true;
            }
        }

        // No match in either list; nothing is opened.
        return false;
    }

    // Opens a tutorial lesson document with WALK_THROUGH ID when the Learn Tutorial
    // walk through is requested from the Home screen.
    private void OpenLearnWalkThroughFromHome(object walkThroughVariant)
    {
        // The cast throws if the payload is not a WalkThroughVariant.
        var lessonData = _dataSource.GetWalkThroughLesson((WalkThroughVariant)walkThroughVariant);
        ViewNotifications.Notify(kCreateSelectedFormatDocumentWithLessonData, lessonData);
    }

    private void OpenVideoTutorial(string url)
    {
        // If internet is available launch webview
        if (NetworkUtils.IsInternetConnectivityAvailable())
        {
            // Not awaited; the method returns once the spinner is shown and web view
            // initialization begins.
            BeginWebViewLoadingAsync(url);
        }
        else
        {
            // A weak reference keeps the dialog callback from holding this control alive.
            var weakRef = new WeakReference<LearnBrowser>(this);
            _noNetworkDialog = new gemini_ui.Dialog(
                SpectrumDialogType.Confirmation,
                LocalizationUtils.GetLocalizedString("GEM_LEARN_OPENING_WEB_TUTORIAL_ALERT_NO_INTERNET_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_LEARN_OPENING_WEB_TUTORIAL_ALERT_NO_INTERNET_MESSAGE"),
                LocalizationUtils.GetLocalizedString("GEM_LEARN_OPENING_WEB_TUTORIAL_ALERT_NO_INTERNET_ACTION"),
                null,
                null,
                (senderDialog, e) =>
                {
                    // Hiding and clearing the field lets the next offline attempt build a fresh
                    // dialog.
                    if (weakRef != null && weakRef.TryGetTarget(out var obj))
                    {
                        obj._noNetworkDialog.Hide();
                        obj._noNetworkDialog = null;
                    }
                },
                null, null
            );

            DialogManager.GetInstance().ShowAsync(_noNetworkDialog, null);
        }
    }

    private async void BeginWebViewLoadingAsync(string url)
    {
        ShowLoadingProgressSpinner();

        // The web view fills the whole page inside the popup.
        _videoWebView.Height = XamlUtils.PageHeight;
        _videoWebView.Width = XamlUtils.PageWidth;

        // Subscribed before loading so the navigation result reaches ShowWebView, which closes the
        // spinner and opens or skips the popup.
        _videoWebView.WebViewNavigationCompletedEvent += ShowWebView;
        _videoWebView.DidTapBackEvent += HideWebView;
        // LoadPage runs only after this initialization completes.
        await _videoWebView.InitializeCoreWebView2Async();

        // Render Tutorial On Web Browser
        SendAnalyticsForRenderingVideoTutorialPage();
        _videoWebView.LoadPage(new Uri(url));
    }

    private void SendAnalyticsForRenderingVideoTutorialPage()
    {
        AnalyticsBridge.reportEvent(new AnalyticsDataModel
            (AnalyticsEventType.LifecycleEvent, 
            AnalyticsSubEventType.LearnWebPageOpened,
            AnalyticsSubcategoryType.Learn,
            AnalyticsWorkflowType.Home));
    }

    // Show webview only if page is rendered successfully
    // Else show the no internet alert
    private void ShowWebView(bool IsSuccessful)
    {
        // Close the loading spinner
        if (_webViewLoadProgressSpinner != null)
        {
            _webViewLoadProgressSpinner.Hide();
            _webViewLoadProgressSpinner = null;
        }

        // On success the popup takes this control's XamlRoot before opening; on failure the same
        // no-internet dialog as the offline case is shown.
        if (IsSuccessful)
        {
            // Show the web view
            _webViewPopup.XamlRoot = XamlRoot;
            _webViewPopup.IsOpen = true;
        }
        else
        {
            var weakRef = new WeakReference<LearnBrowser>(this);
            _noNetworkDialog = new gemini_ui.Dialog(
                SpectrumDialogType.Confirmation,
                LocalizationUtils.GetLocalizedString("GEM_LEARN_OPENING_WEB_TUTORIAL_ALERT_NO_INTERNET_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_LEARN_OPENING_WEB_TUTORIAL_ALERT_NO_INTERNET_MESSAGE"),
                LocalizationUtils.GetLocalizedString("GEM_LEARN_OPENING_WEB_TUTORIAL_ALERT_NO_INTERNET_ACTION"),
                null,
                null,
                (senderDialog, e) =>
                {
                    if (weakRef != null && weakRef.TryGetTarget(out var obj))
                    {
                        obj._noNetworkDialog.Hide();
                        obj._noNetworkDialog = null;
                    }
                },
                null, null
            );
            DialogManager.GetInstance().ShowAsync(_noNetworkDialog, null);
        }
    }

    private void ShowLoadingProgressSpinner()
    {
        try
        {
            // Cancelling from the spinner stops navigation and hides the popup through
            // CancelLoading.
            ProgressIndicatorCancelHandler progressIndicatorCancelHandler = CancelLoading;
            _webViewLoadProgressSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                LocalizationUtils.GetLocalizedString("GEM_LEARN_OPENING_WEB_TUTORIAL"), progressIndicatorCancelHandler,
                false);
            // Shown with a delay of zero.
            _webViewLoadProgressSpinner.ShowDialogAfterDelay(0);
        }
        catch (Exception e)
        {
            // If the spinner cannot be created, loading goes on without it; ShowWebView and
            // CancelLoading both check for null.
            LogUtil.LogException(ErrorCodes.WebLessonLoadingSpinnerError, e.Message);
        }
    }

    private void CancelLoading()
    {
        // Stops navigation first, then closes the spinner and the popup so no half-loaded page
        // stays visible.
        _videoWebView.StopLoading();

        // Close the loading spinner
        if (_webViewLoadProgressSpinner != null)
        {
            _webViewLoadProgressSpinner.Hide();
            _webViewLoadProgressSpinner = null;
        }

        HideWebView();
    }

    private void HideWebView()
    {
        // Each back tap detaches the handler.
        _videoWebView.DidTapBackEvent -= HideWebView;
        _webViewPopup.IsOpen = false;
    }

    private void OnOpenSelectedTutorialEvent(int index)
    {
        var lesson = _dataSource.GetNthLesson(index);

        // The lesson is fetched now, but the notification is sent 0.3 seconds later on the
        // synchronization context captured at this call, which is the UI thread when called from
        // it.
        Task.Delay(TimeSpan.FromSeconds(0.3)).ContinueWith(_ =>
        {
            ViewNotifications.Notify(kCreateSelectedFormatDocumentWithLessonData, lesson);
        }, TaskScheduler.FromCurrentSynchronizationContext());
    }

    private void OnOpenSelectedVideoTutorialEvent(string url)
    {
        // Each video selection replaces the web view and popup; the popup stays closed until
        // navigation succeeds.
        _videoWebView = new WebViewWithSpinner(LocalizationUtils.GetLocalizedString("GEM_LOBBY_TITLE"));
        _webViewPopup = new AppPopup
        {
            IsOpen = false,
            XamlRoot = XamlUtils.RootElement,
            Child = _videoWebView
        };

        OpenVideoTutorial(url);
    }
}
