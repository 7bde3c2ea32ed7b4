/*
 * Hosts the web-based invite share sheet in a WebView2 inside a dialog, with a progress spinner
 * shown while the page loads. ShowInviteInView checks the cloud id, network state and cloud sync
 * status, then either shows an error dialog or loads the page. When navigation completes, scripts
 * set the theme, pass the invite configuration, open the share dialog and register JavaScript
 * callbacks. Each callback posts a JSON message tagged with a handler name back to
 * WebMessageReceived, which dispatches it. The _shareSheetLoaded flag and _inviteInDialog decide
 * whether later calls reload the page, only reveal it, or tear it down.
 */
using Adobe.SpectrumComponents;
using Adobe.SpectrumComponents.Controls;
using GeminiAppUICommon;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Windows.Data.Json;
using Windows.System;
using Windows.UI.Popups;

namespace GeminiAppUICommon
{
    /// <summary>
    /// This container is used to display the invite-in share sheet.
    /// It has the web view and the progress spinner.
    /// This needs to be separate because the InviteInPopupContainer needs to be shared with UXP.
    /// </summary>
    public sealed partial class InviteInViewContainer : UserControl
    {
        /// <summary>
        /// Source of the asset and document bridges used to read the cloud id and sync-error state,
        /// build the invite configuration and join the asset.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Non-null only while the share sheet dialog is shown; ShowInviteInView creates it and
        /// UnloadInviteInWebView clears it, and several handlers act only when it is set.
        /// </summary>
        private Dialog _inviteInDialog;
        /// <summary>
        /// Last network state seen, so UpdateNetworkStatusHandler can spot a change from offline to
        /// online.
        /// </summary>
        private NetworkState _currentNetworkState;
        /// <summary>
        /// Holds the single open error dialog; ShowErrorDialog does nothing while it is set, and
        /// its button delegates clear it.
        /// </summary>
        private Dialog _errorDialog;
        /// <summary>
        /// Maps share sheet callback names to the handler tags that WebMessageReceived compares
        /// against.
        /// </summary>
        private Dictionary<string, string> _events;
        /// <summary>
        /// Passed to InviteInConfiguration when the provider configuration script is built.
        /// </summary>
        private int _assetIndex;

        /// <summary>
        /// Set by OnNavigationCompleted after the scripts run; cleared only by ResetShareSheet,
        /// which forces the next ShowWebView to navigate again.
        /// </summary>
        private bool _shareSheetLoaded = false;

        // Share sheet strings
        private const string kPreventWindowScrollingScript = "window.onscroll = function(){window.scrollTo(0,0);}";
        /// <summary>
        /// Run after the theme and provider are configured, so the share dialog opens with those
        /// settings in place.
        /// </summary>
        private const string kOpenDialogFunctionScript = "ccxShareSheetWebView.openDialog('share')";
        private const string kThemeScriptFormat = "ccxShareSheetWebView.setProductAndTheme('GEM', '{0}')";
        private const string kConfigureProviderFunctionScriptFormat = "ccxShareSheetWebView.configureProvider({0})";
        /// <summary>
        /// The triple braces yield one literal brace on each side of {0}, wrapping the joined
        /// callbacks in an object literal.
        /// </summary>
        private const string kCallbackScript = "ccxShareSheetWebView.setHostApp({{{0}}})";
        /// <summary>
        /// Doubled braces are literal braces in string.Format. For onInviteSent/inviteSent this
        /// gives a callback that sets data['messageHandler'] = 'inviteSent' and posts the JSON text
        /// to the host.
        /// </summary>
        private const string kEventScript = "{0} : function(data) {{data['messageHandler'] = '{1}';window.chrome.webview.postMessage(JSON.stringify(data));}}";
        // Constants used for Share Sheet
        public const String kInvitePopupClosed = "INVITE_POPUP_DISMISSED_NOTIFICATION";
        private const String kInviteFulfilledEvent = "onInviteFulfilled";
        private const String kInviteRejectedEvent = "onInviteRejected";
        private const String kInviteSentEvent = "onInviteSent";
        private const String kRemoveFulfilledEvent = "onRemoveFulfilled";
        private const String kRemoveRejectedEvent = "onRemoveRejected";
        private const String kRemoveSentEvent = "onRemoveSent";
        private const String kDialogChangeEvent = "handleDialogChange";
        private const String kPermissionRevokedEvent = "handlePermissionRevoked";
        private const String kInviteFulfilledHandler = "inviteFulfilled";
        private const String kInviteRejectedHandler = "inviteRejected";
        private const String kInviteSentHandler = "inviteSent";
        private const String kRemoveFulfilledHandler = "removeFulfilled";
        private const String kRemoveRejectedHandler = "removeRejected";
        private const String kRemoveSentHandler = "removeSent";
        private const String kDialogChangeHandler = "dialogChange";
        private const String kPermissionRevokedHandler = "permissionRevoked";

        /// <summary>
        /// Triggered on close button tap. Need to implement on EM, SB, LR in case user closes the dialog.
        /// </summary>
        public event InviteInCloseButtonTappedHandler InviteInViewCloseButtonTappedHandler;

        /// <summary>
        /// Load WebView.
        /// </summary>
        /// <param name="bridgeContainer"></param>
        public InviteInViewContainer(BridgeContainer bridgeContainer, int assetIndex)
        {
            // Initializes the XAML-declared controls (_inviteWebView, _progressSpinner,
            // _inviteContainer) that every other method uses.
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _events = Events();
            _assetIndex = assetIndex;
            Application.LoadComponent(new ResourceDictionary(), new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute));
            _currentNetworkState = CloudUtilitiesBridge.Instance.GetNetworkState();
            // Subscriptions are tied to Loaded and removed in Unloaded so the shared bridge and
            // notification hub do not keep calling a control that has left the tree.
            Loaded += (s, e) =>
            {
                CloudUtilitiesBridge.Instance.NetworkStatusEvent += this.UpdateNetworkStatusHandler;
                ViewNotifications.Subscribe("DOCUMENT_SAVED_WITH_CONFLICT_NOTIFICATION", ResetShareSheet);
                ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", UpdateTheme);
            };

            Unloaded += (s, e) =>
            {
                CloudUtilitiesBridge.Instance.NetworkStatusEvent -= this.UpdateNetworkStatusHandler;
                ViewNotifications.UnSubscribe("DOCUMENT_SAVED_WITH_CONFLICT_NOTIFICATION", ResetShareSheet);
                ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", UpdateTheme);
            };
        }

        /// <summary>
        /// Reset sharesheet so that light/dark theme changes are applied.
        /// </summary>
        private void ResetShareSheet()
        {
            // Only tears down the dialog if the sheet had loaded; clearing the flag then makes the
            // next ShowWebView reload the page and re-inject the current theme.
            UnloadInviteInWebView();
            _shareSheetLoaded = false;
        }

        public void UpdateTheme(object isLightTheme)
        {
            // Any theme change resets the sheet, because the theme is only applied by the script
            // run after navigation.
            ResetShareSheet();
        }
       
        /// <summary>
        /// ShareSheet event mappings.
        /// </summary>
        private Dictionary<string, string> Events()
        {
            // Each key is a callback the page will call; each value is the tag written into the
            // posted message, which must match one of the comparisons in WebMessageReceived.
            return new Dictionary<string, string>()
            {
                { kInviteFulfilledEvent, kInviteFulfilledHandler },
                { kInviteRejectedEvent, kInviteRejectedHandler },
                { kInviteSentEvent, kInviteSentHandler },
                { kRemoveFulfilledEvent, kRemoveFulfilledHandler },
                { kRemoveRejectedEvent, kRemoveRejectedHandler },
                { kRemoveSentEvent, kRemoveSentHandler },
                { kDialogChangeEvent, kDialogChangeHandler },
                { kPermissionRevokedEvent, kPermissionRevokedHandler },
            };
        }

        private void UpdateNetworkStatusHandler(CloudUtilitiesBridge sender, NetworkState state)
        {
            var oldState = _currentNetworkState;
            _currentNetworkState = state;
            // Reloads or reveals the sheet only on an offline-to-online transition while the
            // dialog is open; repeated online notifications do nothing.
            if (_inviteInDialog != null && _currentNetworkState == NetworkState.Online && oldState != NetworkState.Online)
            {
                ShowWebView();
            }
        }


        public void cleanup()
        {
            // Closes the WebView2 itself; the control is not reloaded by any method here after
            // this call.
            _inviteWebView.Close();
        }

        /// <summary>
        /// Show InviteIn ShareSheet.
        /// </summary>
        public void  ShowInviteInView()
        {
            // The spinner stays visible until OnNavigationCompleted or a later ShowWebView swaps
            // it for the web view.
            ShowSpinner();

            var cloudSyncStatus = CloudUtilitiesBridge.Instance.GetCloudSyncStatus();
            var cloudId = _bridgeContainer.AssetsBridge(bridge => { return bridge.getAssetCloudId(); });
            // Any one of these is enough to try loading: a non-empty cloud id, being online, or a
            // sync in progress. Only when all three fail are the sync errors examined.
            if (cloudId != "" || _currentNetworkState == NetworkState.Online || cloudSyncStatus == CloudSyncStatus.inProgress)
            {
                ShowWebView();
            }
            else //File hasn't been uploaded to Cloud yet. Show error dialog.
            {
                // A full quota shows a storage error, reports analytics, tells listeners the
                // invite popup is not shown, and returns without opening the share dialog.
                if (cloudSyncStatus == CloudSyncStatus.errorQuotaExceeded)
                {
                    ShowErrorDialog(LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_DIALOG_FULL_STORAGE_ERROR_TITLE"), LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_DIALOG_FULL_STORAGE_ERROR_BODY"), LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_ERROR_DILOAG_OK_TEXT"));
                    SendAnalytics(CloudSyncStatusToErrorType(cloudSyncStatus));
                    ViewNotifications.Notify("INVITE_IN_POPUP_NOTIFICATION", false);
                    return;
                }
                else if(cloudSyncStatus == CloudSyncStatus.errorSyncDown || cloudSyncStatus == CloudSyncStatus.errorOther|| cloudSyncStatus == CloudSyncStatus.errorInUpload)
                {
                    ShowErrorDialog(LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_DIALOG_CONNECTION_ERROR_TITLE"), LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_DIALOG_CONNECTION_ERROR_LOAD_URL_BODY_TEXT"), LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_ERROR_DILOAG_OK_TEXT"));
                    SendAnalytics(CloudSyncStatusToErrorType(cloudSyncStatus));
                    ViewNotifications.Notify("INVITE_IN_POPUP_NOTIFICATION", false);
                    return;
                }
            }

            // Creates and shows the dialog only once; a second call while it is open reuses it.
            // OnNavigationCompleted relies on this dialog existing to inject scripts.
            if (_inviteInDialog == null)
            {
                _inviteInDialog = new Dialog() { Content = _inviteContainer };
                DialogManager.GetInstance().ShowAsync(_inviteInDialog);
            }
        }

        /// <summary>
        /// Cloud Id created by cloudCreateIdComplete
        /// </summary>
        public void CloudIdCreated()
        {
            // Acts only while the share dialog is open; otherwise a cloud id arriving later has no
            // visible effect.
            if (_inviteInDialog != null)
            {
                // A sync error replaces the share sheet with the connection error dialog, which
                // also unloads the sheet if it had loaded.
                bool assetInSyncError = _bridgeContainer.AssetsBridge(bridge => { return bridge.isAssetInSyncError(); });

                if (assetInSyncError)
                {
                    ShowErrorDialog(LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_DIALOG_CONNECTION_ERROR_TITLE"), LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_DIALOG_CONNECTION_ERROR_LOAD_URL_BODY_TEXT"), LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_ERROR_DILOAG_OK_TEXT"));
                    SendAnalytics(AssetErrorType.kAssetSyncError);
                }
                else
                {
                    ShowWebView();
                }
            }
        }

        private void ShowSpinner()
        {
            // Returns early so a second call does not unload the sheet again while the spinner is
            // already up.
            if (_progressSpinner.Visibility == Visibility.Visible)
            {
                return;
            }
            // Raises close notifications only when the sheet had loaded; it does not clear
            // _shareSheetLoaded, so the next ShowWebView only reveals the existing page.
            UnloadInviteInWebView();
            _inviteWebView.Visibility = Visibility.Collapsed;
            _progressSpinner.Visibility = Visibility.Visible;
        }

        async private void ShowWebView()
        {
            // Handlers are detached and reattached on every call, so repeated calls keep a single
            // subscription; UnloadInviteInWebView removes them once the sheet was loaded.
            this._inviteWebView.NavigationCompleted -= OnNavigationCompleted;
            this._inviteWebView.WebMessageReceived -= WebMessageReceived;
            this._inviteWebView.NavigationCompleted += OnNavigationCompleted;
            this._inviteWebView.WebMessageReceived += WebMessageReceived;
            
            if (!_shareSheetLoaded)
            {
                // The CoreWebView2 must exist before its settings can be changed or a source set.
                await _inviteWebView.EnsureCoreWebView2Async();

                this._inviteWebView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
                this._inviteWebView.CoreWebView2.Settings.AreDevToolsEnabled = false;
                this._inviteWebView.CoreWebView2.Settings.IsStatusBarEnabled = false;
                this._inviteWebView.CoreWebView2.Settings.IsZoomControlEnabled = false;
                // The share sheet page ships inside the app package; its file path is used as the
                // WebView source, and loading it triggers OnNavigationCompleted.
                var file = await Windows.Storage.StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///shared/ccx-share-sheet-web-page/package/build/GEM/index.html"));
                this._inviteWebView.Source = new Uri(file.Path);
            }
            else
            {
                // Page already loaded and scripted: just swap the spinner for the web view and
                // report success, with no navigation.
                _inviteWebView.Visibility = Visibility.Visible;
                _progressSpinner.Visibility = Visibility.Collapsed;
                _inviteWebView.Focus(FocusState.Programmatic);
                SendAnalytics(AssetErrorType.kNone);
            }
        }

        // Unload ShareSheet.
        private void UnloadInviteInWebView()
        {
            // Guarded by the loaded flag, so unloading before the first successful navigation
            // raises no close event or notifications.
            if (_shareSheetLoaded)
            {
                this._inviteWebView.NavigationCompleted -= OnNavigationCompleted;
                this._inviteWebView.WebMessageReceived -= WebMessageReceived;

                if (_inviteInDialog != null)
                {
                    _inviteInDialog.Hide();
                    _inviteInDialog.Content = null;
                    _inviteInDialog = null;
                }

                // Raised whenever a loaded sheet is torn down, including by error dialogs,
                // dialog-close messages and revoked permission, not only by the close button.
                InviteInViewCloseButtonTappedHandler?.Invoke();

                ViewNotifications.Notify("INVITE_IN_POPUP_NOTIFICATION", false);
                ViewNotifications.Notify(kInvitePopupClosed);
            }
        }

        // Display Toast
        private void DisplayToast(JsonObject messageData)
        {
            // Messages in the invite_delete_users category produce no toast or dialog.
            if (messageData["category"].GetString() == "invite_delete_users")
            {
                return;
            }
            
            // An "actions" entry means an error that needs a dialog; the nested JSON is parsed
            // again from its text form to read the action entries.
            if (messageData.ContainsKey("actions")) //For errors
            {
                var actionsData = messageData["actions"];
                var actionsDict = JsonObject.Parse(actionsData.ToString());

                if (actionsDict.ContainsKey("learnMore"))
                {
                    // The handler captures only a weak reference to the container, so the dialog
                    // does not keep it alive; the URL is read from the action's href when the
                    // button is clicked.
                    WeakReference<InviteInViewContainer> weakInviteInContainer = new WeakReference<InviteInViewContainer>(this);
                    EventHandler<RoutedEventArgs> secondaryButtonClickedHandler = delegate (object senderDialog, RoutedEventArgs e)
                    {
                        if (weakInviteInContainer != null && weakInviteInContainer.TryGetTarget(out InviteInViewContainer weakInviteObject))
                        {
                            var learnMoreData = actionsDict["learnMore"];
                            string url = JsonObject.Parse(learnMoreData.ToString())["href"].GetString();
                            OpenWebPageInBrowser(url);
                        }
                    };
                    // The handler is passed as the fifth argument, so it runs on the primary Learn
                    // More button, not on Cancel.
                    ShowErrorDialog(LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_SHARING_RESTRICTED_DIALOG_TITLE"),
                        LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_SHARING_RESTRICTED_DIALOG_DESCRIPTION"),
                        LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_SHARING_RESTRICTED_DIALOG_LEARNMORE_TEXT"),
                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                        secondaryButtonClickedHandler);
                }
                else if (actionsDict.ContainsKey("validationNeeded"))
                {
                    // For accounts needing validation the primary button posts to the action's
                    // href to resend the verification email.
                    WeakReference<InviteInViewContainer> weakInviteInContainer = new WeakReference<InviteInViewContainer>(this);
                    EventHandler<RoutedEventArgs> primaryButtonClickedHandler = delegate (object senderDialog, RoutedEventArgs e)
                    {
                        if (weakInviteInContainer != null && weakInviteInContainer.TryGetTarget(out InviteInViewContainer weakInviteObject))
                        {
                            var resendData = actionsDict["validationNeeded"];
                            string url = JsonObject.Parse(resendData.ToString())["href"].GetString();
                            SendEmailAsync(url);
                        }
                    };
                    ShowErrorDialog(LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_VERIFY_EMAIL_DIALOG_TITLE"),
                        LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_VERIFY_EMAIL_DIALOG_DESCRIPTION"),
                        LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_VERIFY_EMAIL_DIALOG_RESEND_TEXT"),
                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                        primaryButtonClickedHandler);
                }
            }
            else //For Toast
            {
                // Plain toasts use the "message" text and turn red only when "state" is "error";
                // the toast is shown by whoever handles SHOW_TOAST_NOTIFICATION.
                var messageValue = messageData["message"];
                ToastItem toastItem = new ToastItem() { ToastText = messageValue.GetString() };
                if (messageData.ContainsKey("state"))
                {
                    if (messageData["state"].GetString() == "error")
                    {
                        toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
                    }
                }
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
            }
        }

        async private void OpenWebPageInBrowser(string url)
        {
            // Opens the URL in the system's default handler rather than inside the WebView.
            await Launcher.LaunchUriAsync(new Uri(url));
        }

        private async void SendEmailAsync(string url)
        {
            // HttpRequestException is swallowed and the client is disposed in finally whether the
            // request succeeds or fails; the response is not examined.
            var httpClient = new HttpClient();
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, url);
                var response = await httpClient.SendAsync(request);
            }
            catch (HttpRequestException)
            {
            }
            finally
            {
                httpClient.Dispose();
            }
        }

        private void InviteSent()
        {

        }

        private void InviteRejected()
        {

        }

        private void InviteFulfilled()
        {
            // A fulfilled invite makes the document bridge join the shared asset.
            _bridgeContainer.DocBridge(bridge => bridge.JoinAsset());
        }

        private void RemoveSent()
        {

        }

        private void RemoveRejected()
        {

        }

        private void DialogChanged(JsonObject messageData)
        {
            if (messageData.ContainsKey("openedDialog"))
            {
                // A null openedDialog means the page closed its dialog; any other value counts as
                // open, and a missing key is ignored.
                bool isDialogOpened = messageData.GetObject().GetNamedValue("openedDialog").ValueType == JsonValueType.Null ? false : true;
                if (!isDialogOpened && _inviteInDialog != null)
                {
                    UnloadInviteInWebView();
                }
            }
        }
        
        private string prepareMessageForParsing(string message)
        {
            // WebMessageAsJson for a posted string is a JSON string literal, so the outer quotes
            // are removed and escapes undone. For example "{\"a\":1}" with quotes becomes {"a":1}.
            return Regex.Unescape(message.Substring(1, message.Length - 2));
        }
        
        private void PermissionRevoked()
        {
            // Tears down the sheet before sending the notification, so the share dialog is gone
            // when listeners act on it.
            UnloadInviteInWebView();
            // send notification to home screen/cc_fe to show an EDH banner
            ViewNotifications.Notify("INVITE_LEAVE_EDITOR_NOTIFICATION", new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.CreativeCloud, AnalyticsWorkflowType.InviteWorkflow));
        }

        private void RemoveFulfilled(JsonObject messageData)
        {
            
        }

        private void ShowErrorDialog(string headerText, string bodyText, string primaryButtonText, string secondaryButtonText = null, EventHandler<RoutedEventArgs> primaryButtonClickedHandler = null, EventHandler<RoutedEventArgs> secondaryButtonClickedHandler = null)
        {
            // While an error dialog is open, further calls are ignored, including their unload of
            // the share sheet.
            if (_errorDialog == null)
            {
                WeakReference<InviteInViewContainer> weakInviteInContainer = new WeakReference<InviteInViewContainer>(this);
                EventHandler<RoutedEventArgs> secondaryButtonClickedHandlerWrapper = null;
                // A secondary button handler is wired only when secondary text is given; otherwise
                // the dialog gets a null handler for it.
                if(secondaryButtonText != null)
                {
                    secondaryButtonClickedHandlerWrapper = delegate (object senderDialog, RoutedEventArgs e)
                    {
                        // The caller's handler runs first, then the dialog hides and the field is
                        // cleared so a later error can show a new dialog.
                        if (weakInviteInContainer != null && weakInviteInContainer.TryGetTarget(out InviteInViewContainer weakInviteObject))
                        {
                            secondaryButtonClickedHandler?.Invoke(null, null);
                            _errorDialog.Hide();
                            _errorDialog = null;
                        }
                    };
                }
                // The primary delegate follows the same order: the caller's handler, then hide and
                // clear _errorDialog.
                _errorDialog = new Dialog(SpectrumDialogType.Confirmation, headerText,
                    bodyText,
                    primaryButtonText,
                    secondaryButtonText,
                    null,
                    delegate (object senderDialog, RoutedEventArgs e)
                    {
                        if (weakInviteInContainer != null &&
                            weakInviteInContainer.TryGetTarget(out InviteInViewContainer weakInviteObject))
                        {
                            primaryButtonClickedHandler?.Invoke(null, null);
                            _errorDialog.Hide();
                            _errorDialog = null;
                        }
                    },
                    secondaryButtonClickedHandlerWrapper,
                    null
                );

                DialogManager.GetInstance().ShowAsync(_errorDialog);
                // An error dialog always replaces the share sheet; unloading closes the share
                // dialog and notifies listeners if the sheet had loaded.
                UnloadInviteInWebView();
            }
        }

        /// <summary>
        /// Hander for ShareSheet event handler.
        /// </summary>
        private void WebMessageReceived(WebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
        {
            // Each message is the object posted by a callback from CallbackScript, and its
            // messageHandler tag picks the branch below; tags with no branch are ignored.
            string message = prepareMessageForParsing(args.WebMessageAsJson);
            JsonObject messageData = JsonObject.Parse(message);

            if (messageData["messageHandler"].GetString() == kInviteSentHandler)
            {
                InviteSent();
            }
            else if (messageData["messageHandler"].GetString() == kInviteRejectedHandler)
            {
                InviteRejected();
            }
            else if (messageData["messageHandler"].GetString() == kInviteFulfilledHandler)
            {
                InviteFulfilled();
            }
            else if (messageData["messageHandler"].GetString() == kRemoveSentHandler)
            {
                RemoveSent();
            }
            else if (messageData["messageHandler"].GetString() == kRemoveRejectedHandler)
            {
                RemoveRejected();
            }
            else if (messageData["messageHandler"].GetString() == kPermissionRevokedHandler)
            {
                PermissionRevoked();
            }
            else if (messageData["messageHandler"].GetString() == kRemoveFulfilledHandler)
            {
                // The message text is parsed again, so these handlers get a separate JsonObject
                // from the one used for dispatch.
                RemoveFulfilled(JsonObject.Parse(message));
            }
            else if (messageData["messageHandler"].GetString() == kDialogChangeHandler)
            {
                DialogChanged(JsonObject.Parse(message));
            }
        }

        /// <summary>
        /// Handler for invoking share sheet script.
        /// </summary>
        private void OnNavigationCompleted(WebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
        {
            // Scripts are injected only while the share dialog is open; a navigation that finishes
            // after the dialog closed leaves the sheet unloaded and the flag unset.
            if (_inviteInDialog != null)
            {
                InvokeScript();
                _progressSpinner.Visibility = Visibility.Collapsed;
                _inviteWebView.Visibility = Visibility.Visible;
                // Marking the sheet loaded here lets later ShowWebView calls skip navigation and
                // lets UnloadInviteInWebView act.
                _shareSheetLoaded = true;

                SendAnalytics(AssetErrorType.kNone);
            }
            _inviteWebView.Focus(FocusState.Programmatic);
        }

        private async void InvokeScript()
        {
            // The theme is read at injection time, which is why a theme change needs a reset and
            // reload.
            string themeScript = string.Format(kThemeScriptFormat, ThemeManager.Instance.IsCurrentThemeLight ? "light" : "dark");
            
            //Get client config data
            string configScript = string.Format(kConfigureProviderFunctionScriptFormat, InviteInConfiguration.GetInviteInConfiguration(_bridgeContainer, _assetIndex).Stringify());
            
            // Scripts run in sequence, each awaited: scroll lock, theme, provider configuration,
            // opening the dialog, and finally the host callbacks.
            await _inviteWebView.ExecuteScriptAsync(kPreventWindowScrollingScript);
            await _inviteWebView.ExecuteScriptAsync(themeScript);
            await _inviteWebView.ExecuteScriptAsync(configScript);
            await _inviteWebView.ExecuteScriptAsync(kOpenDialogFunctionScript);
            await _inviteWebView.ExecuteScriptAsync(CallbackScript());
        }

        private string CallbackScript()
        {
            // One callback entry per mapping in _events, joined with commas into a single object
            // literal passed to setHostApp.
            List<String> events = new List<string>();
            foreach (var item in _events)
            {
                string callbackData = string.Format(kEventScript, item.Key, item.Value);
                events.Add(callbackData);
            }
            string eventsScript = String.Join(',', events);
            return String.Format(kCallbackScript, eventsScript);
        }
        
        private AssetErrorType CloudSyncStatusToErrorType(CloudSyncStatus syncStatus)
        {
            AssetErrorType retVal = AssetErrorType.kNone;

            // Maps sync status to an analytics error type; statuses not listed map to kNone.
            switch (syncStatus)
            {
                case CloudSyncStatus.errorQuotaExceeded:
                    retVal = AssetErrorType.kFullStorageError;
                    break;
                case CloudSyncStatus.errorSyncDown:
                    retVal = AssetErrorType.kSyncDownError;
                    break;
                case CloudSyncStatus.errorOther:
                    retVal = AssetErrorType.syncIncompleteErrorType;
                    break;
                default:
                    retVal = AssetErrorType.kNone;
                    break;
            }

            return retVal;
        }

        private void SendAnalytics(AssetErrorType errorType)
        {
            // Defaults to "failure"; only kNone switches it to "success", and each known error
            // type adds a description.
            string valueString = "failure";
            AnalyticsDataModel analyticsDataModel = new AnalyticsDataModel(AnalyticsEventType.Error, AnalyticsSubEventType.EvtInviteInPopup, AnalyticsSubcategoryType.CreativeCloud, AnalyticsWorkflowType.InviteWorkflow);
            switch (errorType)
            {
                case AssetErrorType.kFullStorageError:
                    analyticsDataModel.ErrorDesc = "Full Storage error";
                    break;
                case AssetErrorType.kSyncDownError:
                    analyticsDataModel.ErrorDesc = "Sync Down error";
                    break;
                case AssetErrorType.syncIncompleteErrorType:
                    analyticsDataModel.ErrorDesc = "Other error";
                    break;
                case AssetErrorType.kAssetSyncError:
                    analyticsDataModel.ErrorDesc = "Asset sync error";
                    break;
                case AssetErrorType.kNone:
                    valueString = "success";
                    break;
                default:
                    break;
            }
            analyticsDataModel.EventValue = valueString;
            AnalyticsBridge.reportEvent(analyticsDataModel);
        }
    }
}
