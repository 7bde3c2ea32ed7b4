/*
 * Hosts a local web comments page inside a WebView2 and connects it in both directions with the
 * native document. Loading shows a spinner, creates the CoreWebView2, registers a script that
 * defines window.ccxCommentsHostApi from the current configuration, asset metadata, IMS data and
 * theme, then navigates to the packaged page. When navigation completes, the spinner is hidden and
 * theme, pin, token and network handlers are attached. Native events reach the page as
 * window.ccxComments calls run through ExecuteScriptAsync. The page posts JSON messages tagged
 * with messageHandler, and WebMessageReceived routes them to the annotation, selection, toggle and
 * share handlers.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    /// <summary>
    /// CommentsPanelViewContainer
    /// </summary>
    public sealed partial class CommentsPanelViewContainer : global::Microsoft.UI.Xaml.Controls.UserControl, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        /// <summary>
        /// Public notification name raised when the page reports a "select" interaction; its
        /// payload is the selected comment id string.
        /// </summary>
        public const string KCommentClickedNotification = "COMMENT_CLICKED_NOTIFICATION";

        /// <summary>
        /// Doubled braces are literal braces for string.Format. Placeholders {0} to {2} take JSON
        /// text wrapped in parentheses, so each arrow function returns the object instead of
        /// opening a block. {3} is the theme word placed inside quotes, and {4} to {7} take the
        /// handler bodies below. The hover callbacks are empty functions, so hover events never
        /// reach native code.
        /// </summary>
        static private string kHostExposedMethodsScriptFormat = "window.ccxCommentsHostApi = {{getConfiguration: () => ({0}), getAssetMetadata: () => ({1}), getIMSData: () => ({2}), getTheme: () => '{3}', onCommentsUpdate: delta => {4}, onCommentInteraction: delta => {5}, onCommentHover: commentId => {{}}, onCommentUnhover: commentId => {{}}, onAnnotationToggle: delta => {6}, onShare: response => {7}}};";
        /// <summary>
        /// Same host API but with no onShare member and no placeholder {7}, so the page gets no
        /// share callback for assets where share for review is not offered.
        /// </summary>
        static private string kHostExposedMethodsScriptWithoutOnShareFormat = "window.ccxCommentsHostApi = {{getConfiguration: () => ({0}), getAssetMetadata: () => ({1}), getIMSData: () => ({2}), getTheme: () => '{3}', onCommentsUpdate: delta => {4}, onCommentInteraction: delta => {5}, onCommentHover: commentId => {{}}, onCommentUnhover: commentId => {{}}, onAnnotationToggle: delta => {6}}};";
        /// <summary>
        /// Page-side setters run after load. Each {0} takes JSON text, except the theme, which is a
        /// bare word placed inside quotes, for example setTheme('dark').
        /// </summary>
        static private string kSetThemeScriptFormat = "window.ccxComments.setTheme('{0}')";
        static private string kSetAppConfigurationScriptFormat = "window.ccxComments.setConfiguration({0})";
        static private string kSetAssetMetadataScriptFormat = "window.ccxComments.setAssetMetadata({0})";
        static private string kSetIMSScriptFormat = "window.ccxComments.setIMS({0})";
        static private string kShowCommentScriptFormat = "window.ccxComments.showComment({0})";
        /// <summary>
        /// Contains no placeholder, so String.Format returns it unchanged.
        /// </summary>
        static private string kReconfigureShareScriptFormat = "window.ccxComments.reconfigureShareStatus()";
        /// <summary>
        /// {0} is a JSON object that maps comment ids to a target id suffix or "_UNMAPPED", built
        /// in OnCheckForRemap.
        /// </summary>
        static private string kRemapCommentsScriptFormat = "window.ccxComments.remapComments({0})";

        /// <summary>
        /// Each handler body tags the page's object with a messageHandler name and posts it as a
        /// JSON string. WebMessageReceived therefore receives a JSON string literal that must be
        /// stripped and unescaped before parsing, and the tag selects the C# handler.
        /// </summary>
        static private string kOnCommentsUpdateHandlerScript = "{delta['messageHandler'] = 'onCommentsUpdate' ; window.chrome.webview.postMessage(JSON.stringify(delta));}";
        static private string kOnCommentClickHandlerScript = "{delta['messageHandler'] = 'onCommentInteraction' ; window.chrome.webview.postMessage(JSON.stringify(delta));}";
        static private string kOnAnnotationToggleHandlerScript = "{delta['messageHandler'] = 'onAnnotationToggle' ; window.chrome.webview.postMessage(JSON.stringify(delta));}";
        static private string kOnShareForReviewHandlerScript = "{response['messageHandler'] = 'onShare' ; window.chrome.webview.postMessage(JSON.stringify(response));}";
 
        /// <summary>
        /// Supplies delegate access to the document, assets and annotation view bridges that the
        /// handlers query and update.
        /// </summary>
        private gemini_ui.BridgeContainer _bridgeContainer;
        Uri kAdobeCommentsComponentURI = new Uri("ms-appx:///shared/ccx-comments-web-page/webview-build/index.html");
        /// <summary>
        /// Provides the content ID for share analytics and the IsAssetOnCloud check in
        /// OnNetworkChanged. It is set to null on unload and on UnLoadCommentsPanelView, and
        /// recreated in Loaded or after a conflicting save.
        /// </summary>
        private gemini_uwp_bridge.SharedAssetURLBridge _sharedAssetURLBridge;
        /// <summary>
        /// Last annotation visibility reported by the page through onCommentsUpdate or
        /// onAnnotationToggle; false until the first such message.
        /// </summary>
        private bool _areAnnotationsVisibleBefore;
        /// <summary>
        /// Set only when the WebView unloads while the spinner is still visible; Loaded reads it to
        /// start the load again.
        /// </summary>
        private bool _webViewUnloaded = false;

        public CommentsPanelViewContainer(gemini_ui.BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;
            if (_sharedAssetURLBridge == null)                                      // corner case: SharedAssetURLBridge was not setup before (e.g. no uploaded version?), so we need to setup one for current asset.
            {
                _sharedAssetURLBridge = _bridgeContainer.DocBridge((bridge) => { return gemini_uwp_bridge.SharedAssetURLBridge.CreateShareAssetBridgeForCurrentAsset(bridge); });
            }

            _bridgeContainer.DocBridge((bridge) => { bridge.RequestHighPrioritySync(); });

            // The panel's WebView width is fixed at 256 here.
            _commentsPanelWebView.Width = 256;

            // Unloaded clears the shared-asset bridge, so Loaded recreates it. If a load was still
            // pending (spinner visible), the spinner animation is restarted and the load is rerun
            // when the WebView had unloaded mid-load. The four subscriptions added here are
            // removed again in Unloaded.
            this.Loaded += (sender, e) =>
            {
                if (_sharedAssetURLBridge == null)
                {
                    _sharedAssetURLBridge = _bridgeContainer.DocBridge((bridge) => { return gemini_uwp_bridge.SharedAssetURLBridge.CreateShareAssetBridgeForCurrentAsset(bridge); });
                }

                if (_progressSpinner.Visibility == Microsoft.UI.Xaml.Visibility.Visible) 
                {
                    _progressSpinner.BeginAnimation(Microsoft.UI.Xaml.Media.Animation.RepeatBehavior.Forever);

                    if (_webViewUnloaded)
                    {
                        LoadCommentsPanelView();
                    }
                }

                gemini_ui.ViewNotifications.Subscribe("CLOUD_ID_CREATED_NOTIFICATION", OnCloudIdCreated);
                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_SAVED_WITH_CONFLICT_NOTIFICATION", OnDocumentSavedWithConflict);
                gemini_ui.ViewNotifications.Subscribe("INVITE_POPUP_DISMISSED_NOTIFICATION", OnShareStatusChanged);
                gemini_ui.ViewNotifications.Subscribe("CHECK_REMAP_NOTIFICATION", new Action<object>(OnCheckForRemap));
            };

            // Removes the Loaded subscriptions together with the theme and pin subscriptions that
            // OnWebViewNavigationCompleted adds, so a panel that is off screen stops receiving
            // view notifications.
            this.Unloaded += (sender, e) =>
            {
                gemini_ui.ViewNotifications.UnSubscribe("CLOUD_ID_CREATED_NOTIFICATION", OnCloudIdCreated);
                gemini_ui.ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", new Action<object>(UpdateColorTheme));
                gemini_ui.ViewNotifications.UnSubscribe("ANNOTATION_PIN_CLICKED_NOTIFICATION", new Action<object>(OnAnnotationPinClicked));
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_SAVED_WITH_CONFLICT_NOTIFICATION", OnDocumentSavedWithConflict);
                gemini_ui.ViewNotifications.UnSubscribe("INVITE_POPUP_DISMISSED_NOTIFICATION", OnShareStatusChanged);
                gemini_ui.ViewNotifications.UnSubscribe("CHECK_REMAP_NOTIFICATION", new Action<object>(OnCheckForRemap));
                _sharedAssetURLBridge = null;
            };
        }

        /// <summary>
        /// Starts the async void loader and returns at once; the caller cannot await the WebView
        /// being ready.
        /// </summary>
        public void LoadCommentsPanelView() 
        {
            LoadCommentsPanelViewAsync();
        }

        /// <summary>
        /// Reverses the event hookups made by the loader and by navigation completion, then closes
        /// the WebView. View-notification subscriptions are left to the Unloaded handler.
        /// </summary>
        public void UnLoadCommentsPanelView()
        {
            gemini_uwp_bridge.CloudUtilitiesBridge.Instance.NetworkStatusEvent -= OnNetworkChanged;
            _commentsPanelWebView.NavigationCompleted -= OnWebViewNavigationCompleted;
            _commentsPanelWebView.Unloaded -= OnWebViewUnloaded;
            _commentsPanelWebView.WebMessageReceived -= WebMessageReceived;
            _commentsPanelWebView.Close();
            gemini_uwp_bridge.AccountModelBridge.Instance().AccessTokenRefreshedEvent -= OnAccessTokenRefreshed;
            _sharedAssetURLBridge = null;
        }

        /// <summary>
        /// Reports the visibility stored by OnCommentsUpdate and OnAnnotationToggle, so other views
        /// can restore annotation visibility.
        /// </summary>
        public bool AreAnnotationsVisibleBefore()
        {
            return _areAnnotationsVisibleBefore;
        }

        /// <summary>
        /// Does nothing before the CoreWebView2 exists. Any state other than NetworkAvailable
        /// pushes the configuration again. NetworkAvailable does so only when the asset is not on
        /// the cloud or the bridge is null, because ?. makes the comparison false in those cases.
        /// </summary>
        private void OnNetworkChanged(gemini_uwp_bridge.CloudUtilitiesBridge bridge, gemini_uwp_bridge.NetworkState state)
        {
            if (_commentsPanelWebView.CoreWebView2 == null)
            {
                return;
            }

            if (state == gemini_uwp_bridge.NetworkState.NetworkAvailable)
            {
                if (_sharedAssetURLBridge?.IsAssetOnCloud() == true)
                {
                    // The NetworkAvailable event is fired everytime by the bridge during initialization. When the asset is on cloud and has cloudref that can be retrived, the CommentsPanel would have the share status updated with invite/present associated right away upon initialization. If we update the CommentsPanel config/asset metadata at this point, share-with-people status would be switched to a generic state of share-with-people. So, returning here would avoid unnecessary config/asset metadata updates at this point, without breaking poll scenario as the share status is managed by another control.
                    return;
                }
            }

            SetCommentsPanelConfigurationData();
        }

        private void OnWebViewUnloaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs args)
        {
            // Set the flag to reload the CommentsPanelViewContainer correctly if unload due to a navigation before the original page has been  loaded.
            if (_progressSpinner.Visibility == Microsoft.UI.Xaml.Visibility.Visible)
            {
                _webViewUnloaded = true;
            }
        }

        /// <summary>
        /// The order matters: the spinner is hidden and the view shown, the current theme is
        /// pushed, success is reported, and then the handlers are attached.
        /// NavigateToCommentsPanelAsync removes these same handlers before each navigation, so
        /// repeated navigations keep exactly one of each.
        /// </summary>
        private void OnWebViewNavigationCompleted(Microsoft.UI.Xaml.Controls.WebView2 sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs args)
        {
            removeprogressSpinner();
            _commentsPanelWebView.Visibility = Microsoft.UI.Xaml.Visibility.Visible;

            UpdateColorTheme(gemini_ui.ThemeManager.Instance.IsCurrentThemeLight);
            SendCommentsPanelAnalytics(gemini_uwp_bridge.AssetErrorType.kNone);
            gemini_uwp_bridge.AccountModelBridge.Instance().AccessTokenRefreshedEvent += OnAccessTokenRefreshed;
            gemini_uwp_bridge.CloudUtilitiesBridge.Instance.NetworkStatusEvent += OnNetworkChanged;
            gemini_ui.ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", new Action<object>(UpdateColorTheme));
            gemini_ui.ViewNotifications.Subscribe("ANNOTATION_PIN_CLICKED_NOTIFICATION", new Action<object>(OnAnnotationPinClicked));
            _commentsPanelWebView.Focus(Microsoft.UI.Xaml.FocusState.Programmatic);
        }

        /// <summary>
        /// Hides the spinner and the inner background grid after a 150 ms delay instead of at once.
        /// </summary>
        private void removeprogressSpinner() 
        {
            // Weak references keep the pending timer from holding the control, spinner or grid
            // alive if the panel is discarded before the timer fires.
            var weakCommentsPanelViewContainer = new WeakReference<CommentsPanelViewContainer>(this);
            var weakProgressSpinner = new WeakReference<Adobe.SpectrumComponents.Controls.SpectrumCircleLoader>(_progressSpinner);
            var weakInnerBackgroundGrid = new WeakReference<Microsoft.UI.Xaml.Controls.Grid>(_innerBackgroundGrid);
            var queueObject = new gemini_ui.DispatcherQueueObject();
            var f = new gemini_ui.FuncToExecute(() => 
            {
                CommentsPanelViewContainer weakpanelContainer;
                weakCommentsPanelViewContainer.TryGetTarget(out weakpanelContainer);
                // If the control is gone or no longer loaded, nothing is hidden; the work item
                // still returns true.
                if (weakpanelContainer != null && weakpanelContainer.IsLoaded)
                {
                    Adobe.SpectrumComponents.Controls.SpectrumCircleLoader weakprogressSpinner;
                    weakProgressSpinner.TryGetTarget(out weakprogressSpinner);
                    Microsoft.UI.Xaml.Controls.Grid weakInnerGrid;
                    weakInnerBackgroundGrid.TryGetTarget(out weakInnerGrid);
                    if (weakprogressSpinner != null) 
                    {
                        weakprogressSpinner.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                    }
                    if (weakInnerGrid != null)
                    {
                        weakInnerGrid.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                    }
                }
                return true;
            });
            TimeSpan delay = TimeSpan.FromMilliseconds(150);
            // The thread-pool timer callback runs off the UI thread, so the visibility changes are
            // queued onto the dispatcher queue rather than applied in the callback.
            Windows.System.Threading.ThreadPoolTimer.CreateTimer( async (source) => 
                {
                    await queueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, f);
                },
            delay);
        }

        /// <summary>
        /// Can run more than once: from LoadCommentsPanelView, from Loaded after an early unload,
        /// and after a conflicting save. Each run resets the view to the spinner state and may
        /// navigate again.
        /// </summary>
        private async void LoadCommentsPanelViewAsync()
        {
            // Subscribed before EnsureCoreWebView2Async so the settings are applied when the core
            // is created.
            _commentsPanelWebView.CoreWebView2Initialized += OnCoreWebView2Initialized;

            await _commentsPanelWebView.EnsureCoreWebView2Async();
            // These handlers are attached only after CoreWebView2 exists. Any earlier attachment
            // is removed first, so each load adds exactly one.
            _commentsPanelWebView.NavigationCompleted -= OnWebViewNavigationCompleted;
            _commentsPanelWebView.Unloaded -= OnWebViewUnloaded;
            _commentsPanelWebView.WebMessageReceived -= WebMessageReceived;
            _commentsPanelWebView.NavigationCompleted += OnWebViewNavigationCompleted;
            _commentsPanelWebView.Unloaded += OnWebViewUnloaded;
            _commentsPanelWebView.WebMessageReceived += WebMessageReceived;

            // The view stays hidden behind the spinner until OnWebViewNavigationCompleted shows
            // it.
            _commentsPanelWebView.Visibility = Visibility.Collapsed;
            _progressSpinner.Visibility = Visibility.Visible;
            _innerBackgroundGrid.Visibility = Visibility.Visible;
            _progressSpinner.Focus(Microsoft.UI.Xaml.FocusState.Programmatic);            

            gemini_uwp_bridge.CloudSyncStatus cloudSyncStatus = gemini_uwp_bridge.CloudUtilitiesBridge.Instance.GetCloudSyncStatus();

            // When offline, the page is loaded anyway but no load analytics are sent from here.
            if (gemini_ui.NetworkUtils.IsInternetConnectivityAvailable() == false)
            {
                NavigateToCommentsPanelAsync();
            }
            else if (_bridgeContainer.AssetsBridge((bridge) => { return bridge.getAssetCloudId(); }) != "" || cloudSyncStatus == gemini_uwp_bridge.CloudSyncStatus.syncUpError || cloudSyncStatus == gemini_uwp_bridge.CloudSyncStatus.errorOther || cloudSyncStatus == gemini_uwp_bridge.CloudSyncStatus.synchronized)
            {
                // Navigation happens when a cloud id exists or the sync status is syncUpError,
                // errorOther or synchronized. For example, synchronized with an empty cloud id
                // navigates and reports kNone. Any other status with an empty id does nothing, and
                // the spinner stays until OnCloudIdCreated navigates.
                NavigateToCommentsPanelAsync();
                SendCommentsPanelAnalytics(CloudSyncStatusToErrorType(cloudSyncStatus));
            }
        }

        /// <summary>
        /// Turns off the page's context menus, dev tools, status bar and zoom control for this
        /// WebView.
        /// </summary>
        private void OnCoreWebView2Initialized(Microsoft.UI.Xaml.Controls.WebView2 sender, Microsoft.UI.Xaml.Controls.CoreWebView2InitializedEventArgs args)
        {
            if (sender.CoreWebView2 != null)
            {
                _commentsPanelWebView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
                _commentsPanelWebView.CoreWebView2.Settings.AreDevToolsEnabled = false;
                _commentsPanelWebView.CoreWebView2.Settings.IsStatusBarEnabled = false;
                _commentsPanelWebView.CoreWebView2.Settings.IsZoomControlEnabled = false;
            }
        }

        /// <summary>
        /// Detaches the post-navigation handlers first, so OnWebViewNavigationCompleted can attach
        /// them again without duplicates. The host API script is registered next; it runs for each
        /// document created afterwards, which is how the page finds ccxCommentsHostApi when
        /// index.html loads.
        /// </summary>
        private async void NavigateToCommentsPanelAsync()
        {
            gemini_uwp_bridge.AccountModelBridge.Instance().AccessTokenRefreshedEvent -= OnAccessTokenRefreshed;
            gemini_uwp_bridge.CloudUtilitiesBridge.Instance.NetworkStatusEvent -= OnNetworkChanged;
            gemini_ui.ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", new Action<object>(UpdateColorTheme));
            gemini_ui.ViewNotifications.UnSubscribe("ANNOTATION_PIN_CLICKED_NOTIFICATION", new Action<object>(OnAnnotationPinClicked));
            InjectHostExposedMethodsScriptIntoWebView();

            // The ms-appx URI field is resolved to a packaged file, and navigation uses that
            // file's path.
            var file = await Windows.Storage.StorageFile.GetFileFromApplicationUriAsync(kAdobeCommentsComponentURI);

            _commentsPanelWebView.Source = new Uri(file.Path);
        }
        
        /// <summary>
        /// Completes a load that was held back for lack of a cloud id. Navigation happens only if
        /// the CoreWebView2 exists, meaning the loader has already passed EnsureCoreWebView2Async.
        /// </summary>
        private void OnCloudIdCreated()
        {
            if (_bridgeContainer.AssetsBridge((bridge) => { return bridge.isAssetInSyncError(); })) 
            {
                SendCommentsPanelAnalytics(gemini_uwp_bridge.AssetErrorType.kAssetSyncError);
            }

            if (_commentsPanelWebView.CoreWebView2 != null)
            {
                NavigateToCommentsPanelAsync();
            }
        }

        private void OnDocumentSavedWithConflict()
        {
            _sharedAssetURLBridge = _bridgeContainer.DocBridge((bridge) => { return gemini_uwp_bridge.SharedAssetURLBridge.CreateShareAssetBridgeForCurrentAsset(bridge); });        // The sharedAssetBridge here is documentBridge level rather than shareAssetBridge in Asset level. To get the correct ContentId, we need to create a new instance of shareAssetBridge.
            LoadCommentsPanelViewAsync();
        }

        /// <summary>
        /// Reads the configuration, asset metadata, IMS data and theme once. The page's getters
        /// therefore return the values as they were at this call, until
        /// SetCommentsPanelConfigurationData or the setters push newer ones.
        /// </summary>
        private async void InjectHostExposedMethodsScriptIntoWebView()
        {
            var appConfigurationJSON = AppConfiguration.GetAppConfigurationJSON(gemini_uwp_bridge.AccountModelBridge.IsEnterpriseUser(), _bridgeContainer).Stringify();
            var assetMetadataJSON = AssetMetadata.GetAssetMetadataJSON(_bridgeContainer).Stringify();
            var imsDataJSON = IMSData.GetIMSDataJSON().Stringify();
            var themeIdentifier = gemini_ui.ThemeManager.Instance.IsCurrentThemeLight ? "light" : "dark";
            string hostExposedMethodsForInjection;
            if (_bridgeContainer.DocBridge((bridge) => { return bridge.IsSpaceAsset(); }) || _bridgeContainer.DocBridge((bridge) => { return bridge.IsSharedWithYouAsset(); }))      // Disable "Share for Review" button if DC Space is opened, or it's a 'shared with you' asset.
            {
                hostExposedMethodsForInjection = string.Format(kHostExposedMethodsScriptWithoutOnShareFormat, appConfigurationJSON, assetMetadataJSON, imsDataJSON, themeIdentifier, kOnCommentsUpdateHandlerScript, kOnCommentClickHandlerScript, kOnAnnotationToggleHandlerScript);
            }
            else
            {
                hostExposedMethodsForInjection = string.Format(kHostExposedMethodsScriptFormat, appConfigurationJSON, assetMetadataJSON, imsDataJSON, themeIdentifier, kOnCommentsUpdateHandlerScript, kOnCommentClickHandlerScript, kOnAnnotationToggleHandlerScript, kOnShareForReviewHandlerScript);
            }

            // The returned script id is discarded, so the registration is never removed.
            _ = await _commentsPanelWebView.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync(hostExposedMethodsForInjection);
        }

        /// <summary>
        /// Pushes the configuration, asset metadata and IMS data in that order, awaiting each
        /// script. These are the same three values the host API getters returned at document
        /// creation. Nothing runs before the CoreWebView2 exists.
        /// </summary>
        private async void SetCommentsPanelConfigurationData()
        {
            if (_commentsPanelWebView.CoreWebView2 != null)
            {
                var appConfigurationJSON = AppConfiguration.GetAppConfigurationJSON(gemini_uwp_bridge.AccountModelBridge.IsEnterpriseUser(), _bridgeContainer).Stringify();

                _ = await _commentsPanelWebView.ExecuteScriptAsync(String.Format(kSetAppConfigurationScriptFormat, appConfigurationJSON));

                var assetMetadataJSON = AssetMetadata.GetAssetMetadataJSON(_bridgeContainer).Stringify();

                _ = await _commentsPanelWebView.ExecuteScriptAsync(String.Format(kSetAssetMetadataScriptFormat, assetMetadataJSON));

                var imsDataJSON = IMSData.GetIMSDataJSON().Stringify();

                _ = await _commentsPanelWebView.ExecuteScriptAsync(String.Format(kSetIMSScriptFormat, imsDataJSON));
            }
        }

        /// <summary>
        /// Receives the payload as an object, either the bool passed directly after navigation or
        /// the notification payload. A non-bool value fails the cast before any script runs.
        /// </summary>
        private async void UpdateColorTheme(Object isLightTheme)
        {
            var colorTheme = ((bool)isLightTheme) ? "light" : "dark";

            if (_commentsPanelWebView.CoreWebView2 != null)
            {
                _ = await _commentsPanelWebView.ExecuteScriptAsync(String.Format(kSetThemeScriptFormat, colorTheme));
            }
        }

        /// <summary>
        /// Shows the comment for a pin clicked on the canvas, if the page is loaded.
        /// </summary>
        private async void OnAnnotationPinClicked(Object commentId)
        {
            if (_commentsPanelWebView.CoreWebView2 != null)
            {
                // CreateStringValue followed by Stringify yields a quoted, escaped JSON string, so
                // an id like abc becomes showComment("abc"), and quotes inside an id stay part of
                // the argument. A null id becomes "".
                var commentIdLiteral = Windows.Data.Json.JsonValue.CreateStringValue((String)commentId ?? "").Stringify();

                _ = await _commentsPanelWebView.ExecuteScriptAsync(String.Format(kShowCommentScriptFormat, commentIdLiteral));
            }
        }

        /// <summary>
        /// Only the IMS data is pushed again on token refresh; the configuration and metadata are
        /// left as they were.
        /// </summary>
        private async void OnAccessTokenRefreshed()
        {
            if (_commentsPanelWebView.CoreWebView2 != null)
            {
                var imsDataJSON = IMSData.GetIMSDataJSON().Stringify();

                _ = await _commentsPanelWebView.ExecuteScriptAsync(String.Format(kSetIMSScriptFormat, imsDataJSON));
            }
        }

        /// <summary>
        /// WebMessageAsJson wraps the posted JSON string in a JSON string literal. Dropping the
        /// first and last characters removes the outer quotes, and Regex.Unescape turns sequences
        /// such as \" back into quotes. A message shorter than two characters makes Substring
        /// throw.
        /// </summary>
        private string prepareMessageForParsing(String message)
        {
            return Regex.Unescape(message.Substring(1, message.Length - 2));
        }

        /// <summary>
        /// Asks the page to reload its share status after the invite popup is dismissed.
        /// </summary>
        private async void OnShareStatusChanged()
        {
            if (_commentsPanelWebView.CoreWebView2 != null)
            {
                _ = await _commentsPanelWebView.ExecuteScriptAsync(String.Format(kReconfigureShareScriptFormat));
            }
        }
        
        /// <summary>
        /// Maps each pin's comment id either to the current cloud id's last segment or to
        /// "_UNMAPPED", depending on whether the annotation view bridge reports the pin inside the
        /// canvas. The page is then asked to remap.
        /// </summary>
        private async void OnCheckForRemap(Object annotationsList)
        {
            if (_commentsPanelWebView.CoreWebView2 != null)
            {
                IList<gemini_uwp_bridge.AnnotationPin> pinsOnCanvas = (IList<gemini_uwp_bridge.AnnotationPin>) annotationsList;
                Windows.Data.Json.JsonObject remapObject = new();
                String currentCCJId = _bridgeContainer.AssetsBridge((bridge) => { return bridge.getAssetCloudId(); });

                String[] parts = currentCCJId.Split(':');
                // Example: a cloud id a:b:c gives the suffix c. An empty cloud id gives an empty
                // suffix, so pins inside the canvas map to "".
                String currentCCJIdSuffix = currentCCJId != "" ? parts[parts.Length - 1] : "" ;

                foreach (gemini_uwp_bridge.AnnotationPin pin in pinsOnCanvas) 
                {
                    if (_bridgeContainer.AnnotationViewContainerBridge((bridge) => { return bridge.CheckPinInsideCanvas(pin); })) 
                    {
                        remapObject.Add(pin.CommentId, Windows.Data.Json.JsonValue.CreateStringValue(currentCCJIdSuffix));
                    }
                    else 
                    {
                        remapObject.Add(pin.CommentId, Windows.Data.Json.JsonValue.CreateStringValue("_UNMAPPED"));
                    }
                }
                var targetCCJIds = remapObject.Stringify();

                _ = await _commentsPanelWebView.ExecuteScriptAsync(String.Format(kRemapCommentsScriptFormat, targetCCJIds));
            }
        }

        /// <summary>
        /// Messages without messageHandler, or with an unknown name, are ignored. Text that is not
        /// valid JSON makes JsonObject.Parse throw.
        /// </summary>
        private void WebMessageReceived(Microsoft.UI.Xaml.Controls.WebView2 sender, Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs args)
        {
            var messageData = Windows.Data.Json.JsonObject.Parse(prepareMessageForParsing(args.WebMessageAsJson));

            if (messageData.ContainsKey("messageHandler"))
            {
                var messageHandler = messageData["messageHandler"].GetString();
                switch (messageHandler)
                {
                    case "onCommentsUpdate":
                    {
                        OnCommentsUpdate(messageData);
                        break;
                    }
                    case "onCommentInteraction":
                    {
                        OnCommentClicked(messageData);
                        break;
                    }
                    case "onAnnotationToggle":
                    {
                        OnAnnotationToggle(messageData);
                        break;
                    }
                    case "onShare":
                    {
                        // This is the entry point to invoking the share helper when share for review is clicked from the comments panel.
                        OnShareForReview(messageData);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the canvas pins from the page's visibleComments. Notes with noteX become pins
        /// at their note point, shapes become pins at the centre of their bounding box, and every
        /// other entry is skipped.
        /// </summary>
        private void OnCommentsUpdate(Windows.Data.Json.JsonObject messageData)
        {
            IList<gemini_uwp_bridge.AnnotationPin> annotationsData = new List<gemini_uwp_bridge.AnnotationPin>();

            var annotations = messageData["data"].GetObject()["visibleComments"].GetArray();
            for (uint i = 0; i < annotations.Count; i++)
            {
                Windows.Data.Json.JsonObject annotation = annotations.GetObjectAt(i);

                Windows.UI.Color annotationColor;

                // Reading target.selector here assumes both keys exist. A strokeColor string such
                // as "#FF0000" is converted with XAML's Color conversion. Without a strokeColor, a
                // fixed opaque color is used.
                if (annotation["target"].GetObject()["selector"].GetObject().ContainsKey("strokeColor"))
                {
                    annotationColor = (Windows.UI.Color)Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(Windows.UI.Color), annotation["target"].GetObject()["selector"].GetObject()["strokeColor"].GetString());
                }
                else
                {
                    annotationColor = Windows.UI.Color.FromArgb(255, 0xB8, 0x00, 0x00);     // if no stroke color -> assign default color
                }

                // Noting that the check covers noteX only while noteY is then read directly, a
                // note entry must carry both coordinates.
                if (annotation.ContainsKey("target") && annotation["target"].GetObject().ContainsKey("selector") && annotation["target"].GetObject()["selector"].GetObject().ContainsKey("subtype") && annotation["target"].GetObject()["selector"].GetObject()["subtype"].GetString() == "note" && annotation["target"].GetObject()["selector"].GetObject().ContainsKey("noteX"))
                {                
                    var noteX = annotation["target"].GetObject()["selector"].GetObject()["noteX"].GetNumber();
                    var noteY = annotation["target"].GetObject()["selector"].GetObject()["noteY"].GetNumber();
                    var annotationData = new gemini_uwp_bridge.AnnotationPin(new Windows.Foundation.Point(noteX, noteY), annotation["id"].GetString(), annotationColor);

                    annotationsData.Add(annotationData);                               
                }
                else if (annotation.ContainsKey("target") && annotation["target"].GetObject().ContainsKey("selector") && annotation["target"].GetObject()["selector"].GetObject().ContainsKey("subtype") && annotation["target"].GetObject()["selector"].GetObject()["subtype"].GetString() == "shape")
                {
                    var boundingBox = annotation["target"].GetObject()["selector"].GetObject()["boundingBox"].GetArray();
                    // The pin sits at the bounding box midpoint. For example, [10, 20, 50, 80]
                    // gives the point (30, 50), since x averages entries 0 and 2 and y averages
                    // entries 1 and 3.
                    var annotationData = new gemini_uwp_bridge.AnnotationPin(new Windows.Foundation.Point((boundingBox.GetNumberAt(0) + boundingBox.GetNumberAt(2)) / 2, (boundingBox.GetNumberAt(1) + boundingBox.GetNumberAt(3)) / 2), annotation["id"].GetString(), annotationColor);
                    
                    annotationsData.Add(annotationData);
                }
            }

            // With pins, the visibility, the data and the contains flag are set, and the
            // visibility is stored for AreAnnotationsVisibleBefore. With no pins, all annotations
            // are removed, and the stored visibility is left unchanged.
            _bridgeContainer.AnnotationViewContainerBridge((bridge) =>
            {
                if (annotationsData.Count > 0) 
                {
                    bridge.SetAnnotationsVisible(messageData["showAnnotations"].GetBoolean());
                    bridge.SetAnnotationsData(annotationsData);
                    bridge.SetContainsAnnotation(true);
                    _areAnnotationsVisibleBefore = messageData["showAnnotations"].GetBoolean() ;
                }

                if (annotationsData.Count == 0) 
                {
                    bridge.RemoveAllAnnotations();
                }
            });
        }

        /// <summary>
        /// Only interactions whose trigger is "select" are forwarded. The comment id goes out as
        /// the payload of KCommentClickedNotification.
        /// </summary>
        private void OnCommentClicked(Windows.Data.Json.JsonObject messageData)
        {
            if ("select" == messageData["payload"].GetObject()["trigger"].GetString())
            {
                gemini_ui.ViewNotifications.Notify(KCommentClickedNotification, messageData["payload"].GetObject()["id"].GetString());
            }
        }

        /// <summary>
        /// Stores the page's visibility before applying it to the annotation view, so
        /// AreAnnotationsVisibleBefore matches what is shown.
        /// </summary>
        private void OnAnnotationToggle(Windows.Data.Json.JsonObject messageData)
        {
            var visibility = messageData["visibility"].GetBoolean();
            _areAnnotationsVisibleBefore = visibility ;
            _bridgeContainer.AnnotationViewContainerBridge((bridge) =>
            {
                bridge.SetAnnotationsVisible(visibility);
            });           
        }

        /// <summary>
        /// Raises the share notification without a payload and reports a share-started event. The
        /// content ID fills both EventContextGUID and ContentId, and both are null when the
        /// shared-asset bridge is null.
        /// </summary>
        private void OnShareForReview(Windows.Data.Json.JsonObject messageData)
        {
            gemini_ui.ViewNotifications.Notify("SHARE_ASSET_NOTIFICATION");
            gemini_uwp_bridge.AnalyticsDataModel analyticsData = new(gemini_uwp_bridge.AnalyticsEventType.Information, gemini_uwp_bridge.AnalyticsSubEventType.ShareForReviewStarted, gemini_uwp_bridge.AnalyticsSubcategoryType.Share, gemini_uwp_bridge.AnalyticsWorkflowType.IssueLogging)
                {
                    EventContextGUID = _sharedAssetURLBridge?.GetAssetContentID(),
                    ContentId = _sharedAssetURLBridge?.GetAssetContentID()
                };
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(analyticsData);
        }

        /// <summary>
        /// EventValue starts as "failure". kNone switches it to "success". The three listed error
        /// types also set ErrorDesc; for example, kAssetSyncError gives "Asset sync error" with
        /// "failure". Any unlisted value is reported as "failure" with no description.
        /// </summary>
        private void SendCommentsPanelAnalytics(gemini_uwp_bridge.AssetErrorType errorType)
        {
            gemini_uwp_bridge.AnalyticsDataModel analyticsData = new gemini_uwp_bridge.AnalyticsDataModel(gemini_uwp_bridge.AnalyticsEventType.Information, gemini_uwp_bridge.AnalyticsSubEventType.LoadAssetComments, gemini_uwp_bridge.AnalyticsSubcategoryType.CommentsPanel, gemini_uwp_bridge.AnalyticsWorkflowType.IssueLogging);

            var eventValue = "failure";
            switch (errorType)
            {
                case gemini_uwp_bridge.AssetErrorType.kSyncDownError:
                    analyticsData.ErrorDesc = "Sync Down error";
                    break;
                case gemini_uwp_bridge.AssetErrorType.kOtherError:
                    analyticsData.ErrorDesc = "Other error";
                    break;
                case gemini_uwp_bridge.AssetErrorType.kAssetSyncError:
                    analyticsData.ErrorDesc = "Asset sync error";
                    break;
                case gemini_uwp_bridge.AssetErrorType.kNone:
                    eventValue = "success";
                    break;
            }
            analyticsData.EventValue = eventValue;
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(analyticsData);
        }

        /// <summary>
        /// errorOther maps to kOtherError. Every status not listed in the switch, synchronized
        /// included, maps to kNone, which SendCommentsPanelAnalytics reports as success.
        /// </summary>
        private gemini_uwp_bridge.AssetErrorType CloudSyncStatusToErrorType(gemini_uwp_bridge.CloudSyncStatus syncStatus)
        {
            gemini_uwp_bridge.AssetErrorType errorType;
            switch (syncStatus)
            {
                case gemini_uwp_bridge.CloudSyncStatus.syncUpError:
                    errorType = gemini_uwp_bridge.AssetErrorType.kSyncDownError;
                    break;
                case gemini_uwp_bridge.CloudSyncStatus.errorOther:
                    errorType = gemini_uwp_bridge.AssetErrorType.kOtherError;
                    break;
                default:
                    errorType = gemini_uwp_bridge.AssetErrorType.kNone;
                    break;
            }
            return errorType;
        }
    }
}

#pragma warning restore 1591
