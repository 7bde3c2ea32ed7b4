/*
 * A single shared object drives app startup, account events, file and link activation, lifecycle
 * changes and a web-view popup for a required auth step. InitializeApplication must run first: it
 * sets up dispatcher queues and subscribes to the "APP_INITIALIZATION_FINISHED" notification
 * before startup begins, either at once or after an access token arrives. File and protocol
 * activations store what to open in the pending fields. That work runs at once if startup has
 * finished and the root element has content; otherwise a flag is set and AppinitializationFinished
 * runs all three open/import paths. Account error events show a dialog whose dismissal prepares
 * the app to terminate.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.IO;
using System.Threading.Tasks;
using Microsoft.UI.Windowing;
using gemini_ui;
using gemini_uwp_bridge;
using Windows.Storage.Streams;
using Windows.System.Threading;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Its constructor is private, so the Instance property is the only way to get an object. Most
    /// state is kept in fields because activation events can arrive before the UI exists.
    /// </summary>
    public class AppInitCommon
    {
        /// <summary>
        /// Kept while a single-file brush import is shown, and cleared by that import's finished
        /// handler.
        /// </summary>
        private BrushImportView _brushImportView;
        /// <summary>
        /// True from the start of a brush import until its view reports it is finished, its copy
        /// fails or the paywall appears; while true, new file activations are ignored.
        /// </summary>
        bool _isBrushImportInProgress = false;
        /// <summary>
        /// The pending .psd/.psb file; ImportPsdOrPsb clears it before copying, so each file is
        /// handed on at most once.
        /// </summary>
        Windows.Storage.StorageFile _psFileToImport;
        /// <summary>
        /// Last path segment of a cloud URL taken from a protocol launch, or null;
        /// OpenCloudPSDFromURI consumes it.
        /// </summary>
        String _pendingOpenAssetCloudId;
        NDAPopup _nda;
        /// <summary>
        /// Set when two or more brush files are imported together, and cleared by that view's
        /// finished handler.
        /// </summary>
        MultiFileBrushImportView _multiFileBrushImportView;
        PaywallPopup _paywallPopup;

        /// <summary>
        /// Number of navigations let through after the auth page is first shown; the next one
        /// closes the popup (see WebViewNavigationStarting).
        /// </summary>
        private const int kExpectedRedirectsLoadingTOUJumpURL = 2;

        private static AppInitCommon _instance;

        /// <summary>
        /// At most one extended-execution session is held; while it is set, new requests return
        /// Denied without asking the system.
        /// </summary>
        private Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionSession _extendedExecutionSession;

        /// <summary>
        /// Brush files (.abr/.tpl) gathered from file activations; several activations before an
        /// import starts end up in one multi-file import.
        /// </summary>
        private readonly IList<Windows.Storage.StorageFile> _brushFilesToImport = new List<Windows.Storage.StorageFile>();

        /// <summary>
        /// Spinner shown while the auth page loads; hidden when the first navigation completes.
        /// </summary>
        private gemini_ui.Dialog _webViewLoadProgressSpinner;

        private Microsoft.UI.Xaml.Controls.WebView2 _touWebView;

        /// <summary>
        /// Non-null only while an auth web view exists, which also keeps AuthActionRequired from
        /// building a second one.
        /// </summary>
        private gemini_ui.AppPopup _touWebViewPopup;

        /// <summary>
        /// Counts navigations started after the auth page is shown; HideWebView resets it to zero.
        /// </summary>
        private int _redirects = 0;

        /// <summary>
        /// Creates the object on first access and returns the same one afterwards.
        /// </summary>
        public static AppInitCommon Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AppInitCommon();
                }
                return _instance;
            }
        }

        private AppInitCommon()
        {

        }

        public void InitializeApplication()
        {
            // Both dispatcher queues are set up first, before any handler that may marshal work to
            // the UI thread.
            ApplicationBridge.InitializeDispatcherQueue();
            DispatcherQueueUtil.InitializeDispatcherQueue();
            // Uses the device-local theme for now; after sign-in, AccessTokenAvailable switches to
            // the account theme.
            ThemeManager.Instance.SwitchAppTheme(AppSettingsBridge.AppColorThemeCurrentDevice());
            DevSettingsBridge.SetBuildConfiguration(BuildConfiguration.Retail);
            // Subscribed before startup begins so the finished notification cannot be missed; the
            // handler removes itself when it runs.
            ViewNotifications.Subscribe("APP_INITIALIZATION_FINISHED", AppinitializationFinished);
            AccountModelBridge.InitializeAccountModel();
            AppIconResources.FillIconsList();
            WebView2Utils.Setup();
            
            // With sign-in required, startup waits for the AccessTokenAvailable handler; otherwise
            // it begins here.
            if (DevSettingsBridge.requireSignIn())
            {
                ApplicationBridge.Instance().AddWatchers();
                AccountModelBridge.Instance().AddWatchers();
                AccountModelBridge.Instance().AccessTokenAvailableEvent += AccessTokenAvailable;
                AccountModelBridge.Instance().ProfileStatusChangedEvent += ProfileStatusChanged;
                AccountModelBridge.Instance().AuthStatusChangedEvent += AuthStatusChanged;
                AccountModelBridge.Instance().UserActionRequiredEvent += UserActionRequired;
                AccountModelBridge.Instance().NglWorkflowInProgressEvent += NglWorkflowInProgress;
                AccountModelBridge.Instance().AuthActionRequiredEvent += AuthActionRequired;
                // All of these handlers stay attached for the app's lifetime except
                // AccessTokenAvailable, which detaches itself after the first token.
                AccountModelBridge.Instance().ImsOutageEvent += HandleImsOutage;
            }
            else
            {
                ApplicationBridge.initializeApplicationAsync(false);
            }
        }

        public void OnAppActivated(object sender, Microsoft.UI.Xaml.WindowActivatedEventArgs e)
        {

            // Any state other than Deactivated, such as pointer or code activation, counts as the
            // app becoming active.
            if (e.WindowActivationState != Microsoft.UI.Xaml.WindowActivationState.Deactivated)
            {
                ApplicationBridge.OnApplicationActivate();
				// Fix issue where selection outlines of mouse-clicked controls stayed stuck until you clicked on the control again.
                if (XamlUtils.RootElement != null)
                {
                    // Only runs once a root element exists, because KeyProcessor works on the UI
                    // tree.
                    KeyProcessor.Instance.ResetModifiersAndKeys();
                }
            }
            else
            {
                ApplicationBridge.OnApplicationDeactivate();
            }
        }

        /// <summary>
        /// Runs only when no file, cloud ID or brush file is pending, so a file activation in the
        /// same launch takes priority over the link.
        /// </summary>
        public void OnProtocolActivated(Uri launchUri)
        {
            // if no file activation event, handle protocol activation
            if (_psFileToImport == null && _pendingOpenAssetCloudId == null && _brushFilesToImport.Count == 0)
            {
                // Stores null when the link does not match the expected form; the later open call
                // then does nothing.
                _pendingOpenAssetCloudId = ExtractCloudId(launchUri);
                
                // The UI can open the document only after startup has finished and the root
                // element has content; until then the work is deferred to
                // AppinitializationFinished.
                if (appinitializationFinishedStatus && XamlUtils.RootElement != null && XamlUtils.RootElement.Content != null)
                {
                    OpenCloudPSDFromURI();
                }
                else
                    importOrOpenAfterAppInit = true;
            }
        }

        /// <summary>
        /// async void, so callers cannot await it and exceptions other than the caught one are not
        /// returned to them.
        /// </summary>
        public async void OnFileActivated(Uri fileUri)
        {
            // One activation is handled at a time: a pending document, cloud ID or running brush
            // import makes later activations be dropped.
            if (_psFileToImport != null || _pendingOpenAssetCloudId != null || _isBrushImportInProgress)
            {
                return;
            }

            // The extension is the last '.'-separated part of the path; for "C:\art\set.v2.ABR"
            // that is "ABR", lower-cased to "abr" below.
            string[] fileExtention = fileUri.LocalPath.Split(new Char[] { '.' });
            // Runs before the extension check, so a file that cannot be opened is ignored,
            // whatever its type.
            Windows.Storage.StorageFile fileToImport;
            try
            {
                fileToImport = await Windows.Storage.StorageFile.GetFileFromPathAsync(fileUri.LocalPath);
            }
            catch (Exception)
            {
                return;
            }

            // A path with no '.' or an unknown extension queues nothing, but the import calls
            // below still run and do nothing.
            if (fileExtention.Length > 1)
            {
                switch (fileExtention[fileExtention.Length - 1].ToLower())
                {
                    case "abr":
                    case "tpl":
                        _brushFilesToImport.Add(fileToImport);
                        break;
                    case "psd":
                    case "psb":
                        // Once a brush file is queued, a .psd/.psb is not taken, so brush import
                        // and document open do not both start from the same batch.
                        if(_brushFilesToImport.Count == 0)
                        {
                            _psFileToImport = fileToImport;
                        }
                        break;
                }
            }
            if (appinitializationFinishedStatus && XamlUtils.RootElement != null && XamlUtils.RootElement.Content != null)
            {
                // Brush import waits 0.4 seconds on a thread-pool timer; further activations in
                // that window add to the list, and the in-progress check keeps later timers from
                // starting a second import.
                ThreadPoolTimer.CreateTimer((source) =>
                {
                    if (!_isBrushImportInProgress)
                        ImportAbrOrTpl();
                }, TimeSpan.FromSeconds(0.4));
                
                // The document path runs at once and does not wait for the timer.
                ImportPsdOrPsb();
            }
            else
            {
                importOrOpenAfterAppInit = true;
            }           
        }

        /// <summary>
        /// Set once when startup reports it has finished; there is no path back to false.
        /// </summary>
        bool appinitializationFinishedStatus=false;
        /// <summary>
        /// Set when an activation arrives before the UI is ready; AppinitializationFinished then
        /// runs every pending import or open.
        /// </summary>
        bool importOrOpenAfterAppInit=false;
        public void AppinitializationFinished()
        {
            appinitializationFinishedStatus = true;
            // Unsubscribes so the deferred work runs only once even if the notification is sent
            // again.
            ViewNotifications.UnSubscribe("APP_INITIALIZATION_FINISHED", AppinitializationFinished);
            if (importOrOpenAfterAppInit)
            {
                // All three calls are made, because each returns without action when its own
                // pending field or list is empty.
                ImportAbrOrTpl();
                ImportPsdOrPsb();
                OpenCloudPSDFromURI();
            }
        }



        #region Event Handler Methods

        /// <summary>
        /// Runs on the first token only: it detaches itself before starting app startup, so later
        /// token events do not start it again.
        /// </summary>
        public void AccessTokenAvailable(bool accessTokenAvailable)
        {
            AccountModelBridge.Instance().AccessTokenAvailableEvent -= AccessTokenAvailable;
            // Switches to the account's theme and then copies it to the device setting, so the
            // next launch starts with it.
            ThemeManager.Instance.SwitchAppTheme(AppSettingsBridge.AppColorTheme());
            AppSettingsBridge.SyncAppColorThemeCurrentDevice();
            ApplicationBridge.initializeApplicationAsync(false);
        }

        /// <summary>
        /// If the NDA is not yet accepted, startup is delayed until AcceptNDA; otherwise startup
        /// begins at once.
        /// </summary>
        public void VerifyNDA()
        {
            if (!DevSettingsBridge.acceptedNDA())
            {
                _nda = new NDAPopup(); 
                _nda.NDAAcceptEvent += AcceptNDA;
                _nda.Show();
            }
            else
            {
                ApplicationBridge.initializeApplicationAsync(false);
            }
        }

        public void AcceptNDA()
        {
            // Detaches and drops the popup before startup so a second accept event cannot start
            // startup again.
            _nda.NDAAcceptEvent -= AcceptNDA;
            _nda = null;
            ApplicationBridge.initializeApplicationAsync(false);
        }

        /// <summary>
        /// Only the true case acts; enterprise users get the access-denied text, others the
        /// no-cloud-storage text, both with the same dismiss label.
        /// </summary>
        public void ProfileStatusChanged(bool isNoCloudStorageAvailable)
        {
            if (isNoCloudStorageAvailable)
            {
                string title;
                string contents;
                string dismissLabel;

                if (AccountModelBridge.IsEnterpriseUser())
                {
                    title = LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_TITLE");
                    contents = LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_CONTENT");
                    dismissLabel = LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_DISMISS");
                }
                else
                {
                    title = LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_NOCLOUD_TITLE");
                    contents = LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_NOCLOUD_MESSAGE");
                    dismissLabel = LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_DISMISS");
                }

                // Declared before the handler so the lambda captures the variable; it is assigned
                // after the lambda is created.
                Dialog profilenotAllowedDialog = null;

                EventHandler<RoutedEventArgs> handler = (senderDialog, args) =>
                {
                    // The null check and reset make the handler act once: a second click neither
                    // hides again nor calls terminate again.
                    if (profilenotAllowedDialog != null)
                    {
                        profilenotAllowedDialog.Hide();
                        profilenotAllowedDialog = null;
                        ApplicationBridge.PrepareForTerminate();
                    }
                };

                profilenotAllowedDialog = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, title, contents, dismissLabel, null, null, handler);
                DialogManager.GetInstance().ShowAsync(profilenotAllowedDialog);
            }
        }

        /// <summary>
        /// isUserAuthenticated is not read; only an expired auth state shows the dialog, and
        /// dismissing it prepares the app to terminate.
        /// </summary>
        public void AuthStatusChanged(bool authStateExpired, bool isUserAuthenticated)
        {
            if (authStateExpired)
            {
                Dialog authStateExpiredDialog = null;

                EventHandler<RoutedEventArgs> handler = (senderDialog, args) =>
                {
                    if (authStateExpiredDialog != null)
                    {
                        authStateExpiredDialog.Hide();
                        authStateExpiredDialog = null;
                        ApplicationBridge.PrepareForTerminate();
                    }
                };

                authStateExpiredDialog = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, LocalizationUtils.GetLocalizedString("GEM_AUTH_EXPIRED_UWP_TITLE"), LocalizationUtils.GetLocalizedString("GEM_AUTH_EXPIRED_UWP_MSG"), LocalizationUtils.GetLocalizedString("GEM_GENERIC_ERROR_OK"), null, null, handler);
                DialogManager.GetInstance().ShowAsync(authStateExpiredDialog);
            }
        }

        /// <summary>
        /// Same dialog pattern as above, with the access-denied strings; dismissing it prepares the
        /// app to terminate.
        /// </summary>
        public void UserActionRequired(bool userActionRequired)
        {
            if (userActionRequired)
            {
                Dialog userActionRequiredDialog = null;

                EventHandler<RoutedEventArgs> handler = (senderDialog, args) =>
                {
                    if (userActionRequiredDialog != null)
                    {
                        userActionRequiredDialog.Hide();
                        userActionRequiredDialog = null;
                        ApplicationBridge.PrepareForTerminate();
                    }
                };

                userActionRequiredDialog = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_TITLE"), LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_CONTENT"), LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_DISMISS"), null, null, handler);
                DialogManager.GetInstance().ShowAsync(userActionRequiredDialog);
            }
        }

        public void AuthActionRequired(bool authActionRequired)
        {
            if (authActionRequired)
            {
                // Builds the popup only when none exists, so repeated true events while the page
                // is loading or shown are ignored.
                if (_touWebViewPopup == null)
                {
                    _touWebView = new Microsoft.UI.Xaml.Controls.WebView2();
                    // The popup starts closed and is opened only when the first navigation
                    // succeeds (see WebViewNavigationCompleted).
                    _touWebViewPopup = new AppPopup
                    {
                        IsOpen = false,
                        XamlRoot = XamlUtils.RootElement
                    };
                    _touWebViewPopup.Child = _touWebView;

                    // The jump URL comes from the account model; BeginWebViewLoading shows a
                    // spinner and starts the navigation.
                    BeginWebViewLoading(AccountModelBridge.Instance().GetContinuableAuthenticationEventJumpURL());
                }
            }
        }

        public void HandleImsOutage(bool imsOutage)
        {
            if (imsOutage)
            {
                Dialog imsOutageDialog = null;

                EventHandler<RoutedEventArgs> handler = (senderDialog, args) =>
                {
                    if (imsOutageDialog != null)
                    {
                        imsOutageDialog.Hide();
                        imsOutageDialog = null;
                        ApplicationBridge.PrepareForTerminate();
                    }
                };

                imsOutageDialog = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, LocalizationUtils.GetLocalizedString("GEM_IMS_OUTAGE_TITLE"), LocalizationUtils.GetLocalizedString("GEM_IMS_OUTAGE_CONTENT"), LocalizationUtils.GetLocalizedString("GEM_ACCESS_DENIED_DISMISS"), null, null, handler);
                // Shown through the delayed-show call with 5 rather than through DialogManager,
                // unlike the other error dialogs here.
                imsOutageDialog.ShowDialogAfterDelay(5);
            }
        }

        /// <summary>
        /// Order: show the spinner, hook root size changes, set the size, subscribe to completion,
        /// then set Source, which starts the navigation after the handler is attached.
        /// </summary>
        private void BeginWebViewLoading(string url)
        {
            ShowLoadingProgressSpinner();

            // HideWebView removes this handler; without that, later root size changes would touch
            // a web view that has been dropped.
            _touWebViewPopup.XamlRoot.Changed += XamlRootPropertyChanged;
            _touWebView.Height = XamlUtils.PageHeight;
            _touWebView.Width = XamlUtils.PageWidth;
            _touWebView.NavigationCompleted += WebViewNavigationCompleted;

            _touWebView.Source =  new Uri(url);
        }

        private void OpenPageInBrowser(string url)
        {
            // The open call is not awaited, and the auth-required flag is reset right after it.
            AppResources.OpenURIInDefaultBrowserAsync(url);
            AccountModelBridge.Instance().ResetAuthenticationActionRequired();
        }

        private void ShowLoadingProgressSpinner()
        {
            try
            {
                // A spinner failure is logged and loading goes on without it; ShowWebView and the
                // failure path both check for null.
                _webViewLoadProgressSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_LOADING_TERMS_OF_USE_UWP"), null, false);
                _webViewLoadProgressSpinner.ShowDialogAfterDelay(0);
            }
            catch (Exception exception)
            {
                LogUtil.LogException(ErrorCodes.ShowSpectrumDialogError, exception.Message);
            }
        }

        private void ShowWebView()
        {
            if (_webViewLoadProgressSpinner != null)
            {
                _webViewLoadProgressSpinner.Hide();
                _webViewLoadProgressSpinner = null;
            }

            _touWebViewPopup.IsOpen = true;
            // Subscribed only after the first successful load, so the initial navigation is not
            // counted as a redirect.
            _touWebView.NavigationStarting += WebViewNavigationStarting;
        }

        /// <summary>
        /// Closes and drops the popup and web view and resets the redirect count, so the next
        /// AuthActionRequired builds a new one; the account model is then told the auth step is
        /// over.
        /// </summary>
        private void HideWebView()
        {
            _touWebViewPopup.IsOpen = false;
            _touWebViewPopup.XamlRoot.Changed -= XamlRootPropertyChanged;

            _touWebView = null;
            _touWebViewPopup = null;
            _redirects = 0;

            AccountModelBridge.Instance().ResetAuthenticationActionRequired();
        }

        private void WebViewNavigationCompleted(Microsoft.UI.Xaml.Controls.WebView2 sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs args)
        {
            // Success shows the popup; failure closes it without ever showing it. Either way the
            // account model's auth flag is reset, once the page is closed.
            if (args.IsSuccess)
            {
                ShowWebView();
            }
            else
            {
                if (_webViewLoadProgressSpinner != null)
                {
                    _webViewLoadProgressSpinner.Hide();
                    _webViewLoadProgressSpinner = null;
                }
                HideWebView();
            }

            // Unsubscribes after the first completion whether or not it succeeded; on failure the
            // spinner is hidden and the popup is dropped.
            sender.NavigationCompleted -= WebViewNavigationCompleted;
        }

        private void WebViewNavigationStarting(Microsoft.UI.Xaml.Controls.WebView2 sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs args)
        {
            // Counts navigations after the page is shown. With the constant at 2, the first start
            // raises the count from 0 to 1, the second from 1 to 2, and the third finds 2 and
            // closes the popup.
            if (_redirects == kExpectedRedirectsLoadingTOUJumpURL)
            {
                // Detaches from the web view before HideWebView clears the _touWebView field.
                _touWebView.NavigationStarting -= WebViewNavigationStarting;
                HideWebView();
            }
            else
            {
                ++_redirects;
            }
        }

        /// <summary>
        /// Keeps the web view the size of the page whenever the root changes, for example when the
        /// window is resized.
        /// </summary>
        private void XamlRootPropertyChanged(Microsoft.UI.Xaml.XamlRoot sender, Microsoft.UI.Xaml.XamlRootChangedEventArgs args)
        {
            _touWebView.Height = XamlUtils.PageHeight;
            _touWebView.Width = XamlUtils.PageWidth;
        }

        public void NglWorkflowInProgress(bool nglWorkflowInProgress)
        {
            // When a workflow starts, the active dialog record is also cleared.
            DialogManager.GetInstance().SetNglDialogInProgress(nglWorkflowInProgress);
            if (nglWorkflowInProgress)
            {
                DialogManager.GetInstance().UpdateActiveDialogShown(null);
            }
        }
        #endregion Event Handler Methods

        #region Lifecycle Event Handlers
        /// <summary>
        /// e may be null so the method can also be called directly; the deferral, when taken, keeps
        /// the system from suspending until Complete is called at the end.
        /// </summary>
        public void OnSuspending(Object sender, Windows.ApplicationModel.SuspendingEventArgs e)
        {
            Windows.ApplicationModel.SuspendingDeferral suspendingDeferral = null;
            if (e != null)
            {
                suspendingDeferral = e.SuspendingOperation.GetDeferral();
            }

            // The request is async void and not awaited, so the background call runs without
            // waiting for the system's answer.
            TryRequestExtendedExecutionSessionAsync("Suspending Tasks", ErrorCodes.ErrorSuspendingApp);

            ApplicationBridge.AppDidEnterBackground();

            // Disposes only a session already stored in the field; a request that is still pending
            // is not affected here.
            DisposeExtendedExecutionSession();

            if (suspendingDeferral != null)
            {
                suspendingDeferral.Complete();
            }
        }

        /// <summary>
        /// Foreground work is forwarded only once app startup has fully finished.
        /// </summary>
        public void OnResuming(Object sender, Object e)
        {
            TryRequestExtendedExecutionSessionAsync("Resuming Tasks", ErrorCodes.ErrorResumingApp);

            if (ApplicationBridge.Instance().InitializationState() == AppInitializationState.Initialized)
            {
                ApplicationBridge.Instance().AppWillEnterForeground();
            }

            DisposeExtendedExecutionSession();
        }

        /// <summary>
        /// Denied covers both a refusal by the system and a request skipped because a session
        /// already exists; both are logged.
        /// </summary>
        public async void TryRequestExtendedExecutionSessionAsync(string description, ErrorCodes code)
        {
            var extendedExecutionResult = await RequestExtendedExecutionSessionAsync(
                                    Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionReason.SavingData,
                                    description
                                    );

            if (extendedExecutionResult == Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionResult.Denied)
            {
                LogUtil.LogException(code, "Got ExtendedExecutionResult as Denied.");
            }
        }

        /// <summary>
        /// Like OnSuspending, e may be null; the deferral is completed right after
        /// AppWillResignActive returns.
        /// </summary>
        public void OnEnteredBackground(Object sender, Windows.ApplicationModel.EnteredBackgroundEventArgs e)
        {
            Windows.Foundation.Deferral deferral = null;
            if (e != null)
            {
                deferral = e.GetDeferral();
            }

            ApplicationBridge.AppWillResignActive();

            if (deferral != null)
            {
                deferral.Complete();
            }
        }

        /// <summary>
        /// The deferral is completed right after AppDidBecomeActive returns.
        /// </summary>
        public void OnLeavingBackground(Object sender, Windows.ApplicationModel.LeavingBackgroundEventArgs e)
        {
            Windows.Foundation.Deferral deferral = null;
            if (e != null)
            {
                deferral = e.GetDeferral();
            }

            ApplicationBridge.AppDidBecomeActive();

            if (deferral != null)
            {
                deferral.Complete();
            }
        }

        /// <summary>
        /// Asks the system only when no session is held; a session that is refused, or whose
        /// request throws, is unhooked and disposed so it is not kept.
        /// </summary>
        private async Task<Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionResult> RequestExtendedExecutionSessionAsync(Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionReason reason, string description)
        {
            if (_extendedExecutionSession == null)
            {
                var session = new Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionSession();
                session.Reason = reason;
                session.Description = description;
                session.Revoked += ExtendedExecutionSessionRevoked;
                try
                {
                    Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionResult result = await session.RequestExtensionAsync();
                    if (result == Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionResult.Allowed)
                    {
                        // Only an allowed session is stored, and it stays until
                        // DisposeExtendedExecutionSession or a revoke.
                        _extendedExecutionSession = session;
                    }
                    else
                    {
                        session.Revoked -= ExtendedExecutionSessionRevoked;
                        session.Dispose();
                    }
                    return result;
                }
                catch (Exception)
                {
                    session.Revoked -= ExtendedExecutionSessionRevoked;
                    session.Dispose();
                    // A failed request is reported as Denied so callers have only one failure
                    // value to check.
                    return Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionResult.Denied;
                }
            }
            else
            {
                return Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionResult.Denied;
            }
        }

        /// <summary>
        /// Detaches the revoke handler before disposing, and nulls the field so a new session can
        /// be requested.
        /// </summary>
        private void DisposeExtendedExecutionSession()
        {
            if (_extendedExecutionSession != null)
            {
                _extendedExecutionSession.Revoked -= ExtendedExecutionSessionRevoked;
                _extendedExecutionSession.Dispose();
                _extendedExecutionSession = null;
            }
        }

        /// <summary>
        /// If the system revokes the session, it is released the same way as after normal work.
        /// </summary>
        private void ExtendedExecutionSessionRevoked(object sender, Windows.ApplicationModel.ExtendedExecution.ExtendedExecutionRevokedEventArgs args)
        {
            DisposeExtendedExecutionSession();
        }

        #endregion //Lifecycle Event Handlers

        #region BrushImport
        /// <summary>
        /// One file is copied to the temporary folder and imported there; several go to the
        /// multi-file view. The queue and the in-progress flag are cleared when the import
        /// view reports it is finished or the copy fails.
        /// </summary>
        public async void ImportAbrOrTpl()
        {
            // An empty list does nothing, which lets the timer and the deferred startup call this
            // without checking.
            if (_brushFilesToImport.Count > 0)
            {
                // Set before the first await, so a timer that fires while the copy is running sees
                // the flag and does not start a second import.
                _isBrushImportInProgress = true;

                if (gemini_uwp_bridge.AccountModelBridge.Instance().IsPaidUser())
                {
                    if (_brushFilesToImport.Count == 1)
                    {
                        // copy file to brush import temporary folder
                        Windows.Storage.StorageFile temporaryFile = null;
                        Windows.Storage.StorageFile fileToCopy = _brushFilesToImport[0];
                        try
                        {
                            // ReplaceExisting makes a leftover temporary copy with the same name
                            // be overwritten rather than fail the copy.
                            temporaryFile = await fileToCopy.CopyAsync(StorageUtils.TemporaryFolder, fileToCopy.Name, Windows.Storage.NameCollisionOption.ReplaceExisting);
                        }
                        catch (Exception exception)
                        {
                            LogUtil.LogException(ErrorCodes.OSAPP_BASE_COPY_EXCEPTION, exception.Message);
                        }

                        if (temporaryFile != null)
                        {
                            // The finished handler holds only a weak reference to this object, so
                            // the import view does not keep it alive.
                            var weakthis = new WeakReference<AppInitCommon>(this);
                            _brushImportView = new BrushImportView();
                            _brushImportView.BrushImportFinishedEvent += async () =>
                            {
                                try
                                {
                                    // The temporary copy is deleted first; a failed delete is
                                    // logged and the state is still reset below.
                                    await temporaryFile.DeleteAsync();
                                }
                                catch (Exception exception)
                                {
                                    LogUtil.LogException(ErrorCodes.ErrorDeletingTempFile, exception.Message);
                                }

                                AppInitCommon target;
                                if (weakthis.TryGetTarget(out target))
                                {
                                    target._brushFilesToImport.Clear();
                                    target._isBrushImportInProgress = false;
                                    target._brushImportView = null;
                                }
                            };

                            var asyncProgressBridge = new AsyncProgressBridge(true);
                            _brushImportView.StartImportWithProgressBridge(asyncProgressBridge, temporaryFile);
                        }
                        else
                        {
                            // A failed copy drops the whole queue, so the file is not tried again.
                            _brushFilesToImport.Clear();
                            _isBrushImportInProgress = false;
                        }
                    }
                    else
                    {
                        var weakthis = new WeakReference<AppInitCommon>(this);
                        _multiFileBrushImportView = new MultiFileBrushImportView();
                        // The view receives the list itself, which is cleared only after it
                        // reports finished.
                        _multiFileBrushImportView.ImportFiles(_brushFilesToImport);
                        _multiFileBrushImportView.BrushImportFinishedEvent += () =>
                        {
                            AppInitCommon target;
                            if (weakthis.TryGetTarget(out target))
                            {
                                target._brushFilesToImport.Clear();
                                target._isBrushImportInProgress = false;
                                target._multiFileBrushImportView = null;
                            }
                        };
                    }
                }
                else
                {
                    // The flag is cleared at once, but the queue stays until the paywall closes,
                    // so while it is open a new brush activation adds to the old files.
                    _isBrushImportInProgress = false;
                    _paywallPopup = new PaywallPopup("canvas:pixel-brushes:add-brush:import-from-files");
                    _paywallPopup.PaywallPopupClosedEvent += PaywallPopupClosedEventHandler;
                    _paywallPopup.Show();
                }
            }
        }

        /// <summary>
        /// Closing the paywall, whatever the user chose, drops the queued brush files.
        /// </summary>
        private void PaywallPopupClosedEventHandler()
        {
            _paywallPopup.PaywallPopupClosedEvent -= PaywallPopupClosedEventHandler;
            _paywallPopup = null;
            _brushFilesToImport.Clear();
            _isBrushImportInProgress = false;
        }
        #endregion //BrushImport

        #region Open PSD Doc
        public async void ImportPsdOrPsb()
        {
            if (_psFileToImport != null)
            {
                Windows.Storage.StorageFile temporaryFile = null;
                Windows.Storage.StorageFile fileToCopy = _psFileToImport;
                // The field is cleared before the await, so a second call during the copy finds
                // nothing to import.
                _psFileToImport = null;
            
                try
                {
                    temporaryFile = await fileToCopy.CopyAsync(StorageUtils.TemporaryFolder, fileToCopy.Name, Windows.Storage.NameCollisionOption.ReplaceExisting);
                }
                catch (Exception exception)
                {
                    LogUtil.LogException(ErrorCodes.OSAPP_BASE_COPY_EXCEPTION, exception.Message);
                }

                if (temporaryFile != null)
                {
                    // The length check below is made against the app's own temp directory path,
                    // not against the folder the file was copied to.
                    var tempFolder = await Windows.Storage.StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
                    string fileName = temporaryFile.Name;
                    // A name that fails the asset-name check is replaced by the localized default
                    // name for the length calculation only; the copied file keeps its name.
                    if (!UWPFileUtilitiesBridge.IsValidAssetName(fileName))
                    {
                        fileName = LocalizationUtils.GetLocalizedString("GEM_FORMAT_EDITOR_DOC_NAME_DEFAULT");
                    }
                    // Counts how far folder path, separator and name go past 250 characters: a
                    // 200-character folder and a 60-character name give 200 + 1 + 60 - 250 = 11,
                    // and zero or less means the path fits.
                    int tooLongFileNameLength = tempFolder.Path.Length + 1 + fileName.Length - 250;
                    // The UI receives the overflow count, the temporary file and false; if the
                    // copy failed, nothing is sent and the file is dropped.
                    ViewNotifications.Notify("PS_DOC_TO_IMPORT_NOTIFICATION", new Tuple<int, Windows.Storage.StorageFile, bool>(tooLongFileNameLength,temporaryFile,false));
                }
                temporaryFile = null;
            }
        }

        private void OpenCloudPSDFromURI()
        {
            if (_pendingOpenAssetCloudId != null)
            {
                // The ID is cleared after the notification, so each cloud ID is opened once.
                ViewNotifications.Notify("DOCUMENT_BROWSER_OPEN_DOCUMENT_URI_NOTIFICATION", _pendingOpenAssetCloudId);
                _pendingOpenAssetCloudId = null;
            }
        }

        /// <summary>
        /// Accepts only scheme "adbfr", host "app", query action "openCloudDoc" and a non-empty
        /// "cloudURL"; anything else, or any exception while parsing, returns null.
        /// </summary>
        private String ExtractCloudId(Uri launchUri)
        {
            try
            {
                if (launchUri.Scheme != "adbfr")
                {
                    return null;
                }
                else if (launchUri.Host != "app")
                {
                    return null;
                }
                else
                {
                    Windows.Foundation.WwwFormUrlDecoder wwwFormUrlDecoder = new Windows.Foundation.WwwFormUrlDecoder(launchUri.Query);
                    String action = wwwFormUrlDecoder.GetFirstValueByName("action");
                    if (action != "openCloudDoc")
                    {
                        return null;
                    }
                    else
                    {
                        String cloudURL = wwwFormUrlDecoder.GetFirstValueByName("cloudURL");
                        if (cloudURL != null && cloudURL.Length > 0)
                        {
                            Uri uri = new Uri(cloudURL);
                            // The ID is the last path segment: for a cloudURL whose path is
                            // "/assets/abc123", the last '/' is at index 7 and the result is
                            // "abc123".
                            String path = uri.LocalPath;
                            int index = path.LastIndexOf('/');
                            // An index of 0 or 1 is rejected, so a path like "/abc123" with only
                            // one segment gives null.
                            if (index > 1 && index < path.Length)
                            {
                                String cloudId = path.Substring(index + 1);
                                // A path ending in '/' gives an empty segment and falls through to
                                // null.
                                if (cloudId != null && cloudId != String.Empty)
                                {
                                    return cloudId;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // URL or URI invalid, ignore
            }
            return null;
        }
        #endregion //Open PSD Doc

        #region Import Or Open Lib Cloud Asset
        /// <summary>
        /// The order matters: the active dialog record is cleared and the close is reported before
        /// the web view is closed and the app prepares to terminate.
        /// </summary>
        public void OnCloseRequest()
        {
            DialogManager.GetInstance().UpdateActiveDialogShown(null);
            SendAnalyticsForClosingAppOnCrossButton();
            WebView2Utils.Close(true);
            ApplicationBridge.PrepareForTerminate();
        }

        private void SendAnalyticsForClosingAppOnCrossButton()
        {
            // Reports a fixed event whose workflow type is the close-with-storage-unavailable
            // dialog, whichever dialog was showing.
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(
                                AnalyticsEventType.LoggingFileEvent,
                                AnalyticsSubEventType.CanvasLoadFailed,
                                AnalyticsSubcategoryType.PreparingFile,
                                AnalyticsWorkflowType.CloseAppWithStorageUnavailableDialog));
            
        }

        #endregion Import Or Open Lib Cloud Asset

        /// <summary>
        /// Does the same as the timer lambda in OnFileActivated: brush import starts only if none
        /// is already running.
        /// </summary>
        private void TimerTickHandler(ThreadPoolTimer source)
        {
            {
                if (!_isBrushImportInProgress)
                    ImportAbrOrTpl();
            }
        }
    }
}
