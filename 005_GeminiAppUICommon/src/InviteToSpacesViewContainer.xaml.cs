/*
 * Hosts a WebView2 that shows a bundled HTML share sheet and links it to the native space.
 * ShowInviteView loads the page once. After a successful navigation, scripts pin scrolling, apply
 * the light or dark theme, pass a configuration built from the SpaceBridge and asset index, open
 * the share dialog and register JavaScript callbacks. Each callback posts its data back tagged
 * with a messageHandler name, and WebMessageReceived dispatches on that tag. The _shareSheetLoaded
 * flag ties the calls together: once it is set, showing again only reveals the existing page, and
 * unloading clears it so the next show navigates again.
 */
using System;
using System.Text.RegularExpressions;
using System.IO.Compression;
using System.Collections.Generic;

using Windows.Foundation;
using Windows.Storage;
using Windows.Web;
using Windows.Data.Json;

using gemini_uwp_bridge;

using Microsoft.UI.Xaml;
using Microsoft.Web.WebView2.Core;
using Microsoft.UI.Xaml.Controls;

using gemini_ui;

namespace GeminiAppUICommon
{
    public sealed partial class InviteToSpacesViewContainer : UserControl
    {
        const String kPreventWindowScrollingScript = "window.onscroll = function(){window.scrollTo(0,0);}";
        const String kOpenDialogFunctionScript = "ccxShareSheetWebView.openDialog('share')";
        const String kThemeScriptFormat = "ccxShareSheetWebView.setProductAndTheme('GEM','{0}')";
        const String kConfigureProviderFunctionScriptFormat = "ccxShareSheetWebView.configureProvider({0})";
        /// <summary>
        /// The doubled braces become literal braces, so the joined callback members form a single
        /// JavaScript object literal passed to setHostApp.
        /// </summary>
        const String kCallbackScript = "ccxShareSheetWebView.setHostApp({{{0}}})";
        /// <summary>
        /// Takes a JavaScript callback name and a handler tag. The generated function stamps the
        /// tag into the event data as messageHandler and posts the data as a JSON string, which is
        /// the field WebMessageReceived switches on.
        /// </summary>
        const String kEventScript = "{0} : function(data) {{data['messageHandler'] = '{1}';window.chrome.webview.postMessage(JSON.stringify(data));}}";

        const String kInviteFulfilledEvent = "onInviteFulfilled";
        const String kInviteRejectedEvent = "onInviteRejected";
        const String kInviteSentEvent = "onInviteSent";

        const String kRemoveFulfilledEvent = "onRemoveFulfilled";
        const String kRemoveRejectedEvent = "onRemoveRejected";
        const String kRemoveSentEvent = "onRemoveSent";

        const String kPermissionRevokedEvent = "onPermissionRevoked";

        const String kDialogCloseEvent = "onDialogClose";
        const String kDialogChangeEvent = "handleDialogChange";

        const String kInviteFulfilledHandler = "inviteFulfilled";
        const String kInviteRejectedHandler = "inviteRejected";
        const String kInviteSentHandler = "inviteSent";

        const String kRemoveFulfilledHandler = "removeFulfilled";
        const String kRemoveRejectedHandler = "removeRejected";
        const String kRemoveSentHandler = "removeSent";

        const String kPermissionRevokedHandler = "permissionRevoked";

        const String kDialogCloseHandler = "dialogClose";
        const String kDialogChangeHandler = "dialogChange";


        public event InviteToSpacesCloseButtonTappedHandler CloseButtonTappedHandler;

        /// <summary>
        /// Maps each share-sheet callback name to the handler tag it posts back. The constructor
        /// builds it once, and CallbackScript reads it.
        /// </summary>
        Dictionary<String, String> _events;
        SpaceBridge _spaceBridge;
        int _assetIndex;
        /// <summary>
        /// Set only after a navigation succeeds and cleared by UnloadInviteInWebView. While false,
        /// ShowWebView reloads the page instead of just revealing it.
        /// </summary>
        bool _shareSheetLoaded = false;


        async private void ShowWebView()
        {
            if (!_shareSheetLoaded)
            {
                // The page is resolved from the app package and navigated by its file path.
                // Visibility is not set here; OnNavigationCompleted sets it once the load
                // succeeds.
                StorageFile shareSheet = await StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///shared/ccx-share-sheet-web-page/package/build/GEM/index.html"));
                _inviteToSpacesWebView.Source = new Uri(shareSheet.Path);
            }
            else
            {
                _inviteToSpacesWebView.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                _inviteToSpacesWebView.Focus(FocusState.Programmatic);
            }

            // Handlers are removed before being added, so each stays attached at most once
            // across repeated calls without an unload in between.
            _inviteToSpacesWebView.NavigationCompleted -= OnNavigationCompleted;
            _inviteToSpacesWebView.WebMessageReceived -= WebMessageReceived;
            _inviteToSpacesWebView.NavigationCompleted += OnNavigationCompleted;
            _inviteToSpacesWebView.WebMessageReceived += WebMessageReceived;
        }

        /// <summary>
        /// Detaches both handlers and clears the loaded flag, so the next ShowWebView navigates
        /// again. Visibility is left unchanged.
        /// </summary>
        private void UnloadInviteInWebView()
        {
            if (_shareSheetLoaded)
            {
                _inviteToSpacesWebView.NavigationCompleted -= OnNavigationCompleted;
                _inviteToSpacesWebView.WebMessageReceived -= WebMessageReceived;
                _shareSheetLoaded = false;
            }
        }

        void InviteSent()
        {
        }

        void InviteRejected()
        {
        }

        void InviteFulfilled()
        {
        }

        void RemoveSent()
        {
        }

        void RemoveRejected()
        {
        }

        void RemoveFulfilled()
        {
        }

        void PermissionRevoked()
        {
            // Leaves the space through the bridge first. Unloading then ensures a later show
            // reloads the page, and the close event lets the owner dismiss the view. The event
            // call is skipped when nothing is subscribed.
            _spaceBridge.LeaveSpace();
            UnloadInviteInWebView();
            CloseButtonTappedHandler?.Invoke();
        }

        void DialogChanged(JsonObject messageData)
        {
            // Closes only when the key is present and holds JSON null. A missing key or any
            // non-null value leaves the sheet open.
            if(messageData.ContainsKey("openedDialog") && messageData.GetObject().GetNamedValue("openedDialog").ValueType == JsonValueType.Null)
            {
                UnloadInviteInWebView();
                CloseButtonTappedHandler?.Invoke();
            }
        }

        private void CoreWebView2Initialized(WebView2 sender, CoreWebView2InitializedEventArgs args)
        {
            _inviteToSpacesWebView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            _inviteToSpacesWebView.CoreWebView2.Settings.AreDevToolsEnabled = false;
            _inviteToSpacesWebView.CoreWebView2.Settings.IsStatusBarEnabled = false;
            _inviteToSpacesWebView.CoreWebView2.Settings.IsZoomControlEnabled = false;
        }

        private void WebMessageReceived(WebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
        {
            // A string posted from the page arrives as a quoted, escaped JSON string literal. For
            // example, "{\"messageHandler\":\"inviteSent\"}" becomes
            // {"messageHandler":"inviteSent"} after unwrapping.
            String message = prepareMessageForParsing(args.WebMessageAsJson);
            JsonObject jsonOject = JsonObject.Parse(message);
            // Tags without a branch here, such as dialogClose, match nothing and are ignored.
            if (jsonOject["messageHandler"].GetString() == kInviteSentHandler) { InviteSent(); }
            else if (jsonOject["messageHandler"].GetString() == kInviteRejectedHandler) { InviteRejected(); }
            else if (jsonOject["messageHandler"].GetString() == kInviteFulfilledHandler) { InviteFulfilled(); }
                                                                                 
            else if (jsonOject["messageHandler"].GetString() == kRemoveSentHandler) { RemoveSent(); }
            else if (jsonOject["messageHandler"].GetString() == kRemoveRejectedHandler) { RemoveRejected(); }
            else if (jsonOject["messageHandler"].GetString() == kRemoveFulfilledHandler) { RemoveFulfilled(); }

            else if (jsonOject["messageHandler"].GetString() == kPermissionRevokedHandler) { PermissionRevoked(); }

            else if(jsonOject["messageHandler"].GetString() == kDialogChangeHandler) { DialogChanged(JsonObject.Parse(message)); }
        }

        private void OnNavigationCompleted(WebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
        {
            if (args.IsSuccess)
            {
                // InvokeScript is async void and returns at its first await. The page is therefore
                // made visible and marked loaded while the injected scripts are still running.
                this.InvokeScript();
                _inviteToSpacesWebView.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                _shareSheetLoaded = true;
            }

            // Focus is requested whether or not the load succeeded. After a failure the flag stays
            // false, so the next show retries the navigation.
            _inviteToSpacesWebView.Focus(FocusState.Programmatic);
        }

        async private void InvokeScript()
        {
            String theme = ThemeManager.Instance.IsCurrentThemeLight ? "light" : "dark"; // for js string
            String themeScript = String.Format(kThemeScriptFormat, theme);
            String configureProviderScript = String.Format(kConfigureProviderFunctionScriptFormat, InviteToSpacesConfiguration.GetInviteToSpacesConfiguration(_spaceBridge, _assetIndex).Stringify());

            // Each script is awaited before the next starts, so the theme and provider
            // configuration run before openDialog, and the callbacks are registered last.
            await _inviteToSpacesWebView.ExecuteScriptAsync(kPreventWindowScrollingScript);
            await _inviteToSpacesWebView.ExecuteScriptAsync(themeScript);
            await _inviteToSpacesWebView.ExecuteScriptAsync(configureProviderScript);
            await _inviteToSpacesWebView.ExecuteScriptAsync(kOpenDialogFunctionScript);
            await _inviteToSpacesWebView.ExecuteScriptAsync(this.CallbackScript());
        }

        private String prepareMessageForParsing(String message)
        {
            // Strips the first and last characters, which are the surrounding quotes, then turns
            // escapes such as \" back into plain characters. A message shorter than two characters
            // makes Substring throw.
            return Regex.Unescape(message.Substring(1, message.Length - 2));
        }

        private String CallbackScript()
        {
            List<String> callbackStringChunks = new List<string>();
            foreach(var e in _events)
            {
                // With one entry, this yields "handleDialogChange : function(data)
                // {data['messageHandler'] = 'dialogChange';...}". Several chunks are joined with
                // commas into the object's members.
                String eventScriptChunk = String.Format(kEventScript, e.Key, e.Value);
                callbackStringChunks.Add(eventScriptChunk);
            }
            
            String eventScriptJs = String.Join(',', callbackStringChunks);
            return String.Format(kCallbackScript, eventScriptJs);
        }

        private Dictionary<String, String> Events()
        {
            return new Dictionary<string, string> {
                { kDialogChangeEvent, kDialogChangeHandler }
               ,{ kInviteFulfilledEvent, kInviteFulfilledHandler }
               ,{ kInviteRejectedEvent, kInviteRejectedHandler }
               ,{ kInviteSentEvent, kInviteSentHandler }

               ,{ kRemoveFulfilledEvent, kRemoveFulfilledHandler }
               ,{ kRemoveRejectedEvent, kRemoveRejectedHandler }
               ,{ kRemoveSentEvent, kRemoveSentHandler }

               ,{ kPermissionRevokedEvent,kPermissionRevokedHandler }

               ,{ kDialogCloseEvent, kDialogCloseHandler }
            };
        }

        public void ShowInviteView()
        {
            this.ShowWebView();
        }

        /// <summary>
        /// assetIndex defaults to -1 and is only forwarded to the configuration builder when the
        /// scripts are injected.
        /// </summary>
        public InviteToSpacesViewContainer(SpaceBridge spaceBridge, int assetIndex = -1)
        {
            this.InitializeComponent();
            this._spaceBridge = spaceBridge;
            this._assetIndex = assetIndex;
            this._events = this.Events();
        }
    }
}
