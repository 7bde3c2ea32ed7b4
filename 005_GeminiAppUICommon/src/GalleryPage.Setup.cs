/*
 * Sets up the gallery page that hosts the document browser. The constructor builds the panel and
 * toast managers and subscribes to a small set of open-request notifications that stay live for
 * the page's whole lifetime. Each time the page loads, the Loaded handler passes the page's
 * XamlRoot to those managers, checks the system prerequisites, and attaches bridge events and
 * named view notifications. It then navigates, shows a spinner until assets are ready, and replays
 * any open request that was recorded earlier. Unloaded detaches those handlers, waits for any
 * pending panel-initialization task and hides the spinner. The dependency check reads the registry
 * for the WebView2 runtime version and queries the DirectX feature level, showing a blocking
 * dialog if either check fails.
 */
using Adobe.SpectrumComponents;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using gemini_ui;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Buffers;
using System.Buffers.Text;
using Windows.Data.Json;
using Windows.Foundation;
using Windows.Storage;
using Microsoft.UI.Dispatching;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Shapes;
using Windows.System;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Composition;

namespace GeminiAppUICommon
{
    public sealed partial class GalleryPage : Page, IAppSettingsDelegate
    {

        /// <summary>
        /// Static, so one value is shared by every GalleryPage instance and outlives any single
        /// page object.
        /// </summary>
        public static NavigateGalleryOnLoadType NavigateGalleryOnLoad { get; set; }

        public const string kAppInitializationFinished = "APP_INITIALIZATION_FINISHED";

        /// <summary>
        /// Public and static, so any code can set it and it applies to all pages at once.
        /// </summary>
        public static bool _isRunningAutomation;

        public event CheckPowerModeHandler CheckPowerModeEvent;

        /// <summary>
        /// The index -1 and the empty ids are the starting values, before any document has been
        /// recorded here.
        /// </summary>
        private int _openDocIndex = -1;
        private string _openDocCloudId = "";
        private string _openDocLocalId = "";

        /// <summary>
        /// Cleared at the end of the first Loaded pass, so only later loads of the cached page
        /// refresh the sync icon straight away.
        /// </summary>
        private bool _isFirstLaunch = true;

        private string _docName = "";
        private const int kFileMaxLength = 250;
        private const int kOneKBytes = 1024;

        private ToastManager _toastManager;
        private Dialog _documentOperationsProgressIndicator;

        private Dialog _errorAlertDialog;

        private BridgeContainer _bridgeContainer;

        private ColorLibrariesBridge _colorLibrariesBridge;

        private string _exportedPsdTempPath;
        private string _exportAssetName;

        private readonly PanelManager _panelManager;

        private readonly HomeViewBridge _homeViewBridge;

        private Dialog _appInitSpinnerDialog;

        private bool _appInitInProgress = true;

        /// <summary>
        /// Starts as synchronized until the first sync status arrives.
        /// </summary>
        private CloudSyncStatus _currentSyncStatus = CloudSyncStatus.synchronized;

        private AppSettingsPanelController _appSettingsPanelController;

        private AthenaPopup _cloudSyncPopup;

        private InviteInViewContainer _inviteInViewContainer;

        private bool _inShareMode = false;

        private bool _openTriggeredExternally = false;
        private LessonData _lesson;

        private TouchShortcutMap _touchShortcutMap;
        private AppPopup _touchShortcutMapPopup;

        private KeyboardShortcutMap _keyboardShortcutMap;
        private AppPopup _keyboardShortcutMapPopup;

        private Rectangle _scrimPopupContentRectangle;
        private AppPopup _scrimPopup;

        /// <summary>
        /// A WeakReference lets the page find the popup without keeping it alive, so the popup can
        /// be collected once nothing else holds it.
        /// </summary>
        private WeakReference _weakStylusPressureCurvePopup;

        /// <summary>
        /// Both weights are 0.5f, so together they add up to 1.0.
        /// </summary>
        private const float kAssetDownloaded = 0.5f;
        private const float kAssetOpened = 0.5f;
        public const string kShowSettingsPage = "SHOW_SETTINGS_PAGE";

        private const string goUrl = "https://vendor.example/go/cloud-documents-stopped-syncing-lf";

        private float _initialProgress;
        private float _finishProgress;
        private float _currentProgress;
        private bool _noStorageToastShown;
        private bool _notStartedShowsAsDisconnected;
        private NDAPopup _nda;
        
        private StorageFile _tempPsdToOpen;
        private NetworkState _currentNetworkState;
        /// <summary>
        /// Replayed by Loaded through OpenPSDDocument and then set back to null so it is not
        /// replayed on a later load.
        /// </summary>
        private object _pendingFilePathLengthAndStorage;
        /// <summary>
        /// Only null means nothing is pending. The default is null, and Loaded resets it to null
        /// after replaying it, so even an empty string would still be replayed.
        /// </summary>
        private string _pendingOpenAssetCloudId;
        private string _cancelledDocumentBridgeId;
        private UWPJumpTokenURLBridge _uwpJumpTokenURLBridge;

        private UserAvatarBridge _userAvatarBridge;

        private bool _noCloudStorageAvailable;

        private string _resolveCorruptionLearnMoreLink;

        private bool _isWebView2InstanceCreated;

        /// <summary>
        /// Compared as a System.Version, component by component, in isCorrectWebView2Version.
        /// </summary>
        private const string kMinimumWebview2VersionRequired = "97.0.1072.62";

        private AnalyticsWorkflowType _openAssetWorkflowType;

        private InviteToSpacesViewContainer _inviteToSpacesViewContainer;
        private Dialog _inviteToSpacesDialog;

        private bool _colorPanelWarmUpPending;
        /// <summary>
        /// Awaited and cleared in Unloaded, so the page does not finish unloading while panels are
        /// still being initialized.
        /// </summary>
        private Task _initializePanelsTask;


        public GalleryPage()
        {
            // Creates the elements declared in XAML; the code below relies on fields such as
            // _galleryViewContainer and _hostPanel that this call fills in.
            this.InitializeComponent();
            IntializeAutomationNameLabel();

            _homeViewBridge = new HomeViewBridge();
            gemini_ui.NetworkUtils.UpdateNetworkState();
            _currentNetworkState = gemini_ui.NetworkUtils.GetNetworkState();
            // With caching enabled, the same page instance is reused when the user navigates back.
            // The constructor therefore runs once, while Loaded and Unloaded can run many times;
            // that is why most subscriptions live in those handlers rather than here.
            this.NavigationCacheMode = NavigationCacheMode.Enabled;

            _panelManager = new PanelManager();
            _toastManager = new ToastManager();
            _colorPanelWarmUpPending = true;

            // These four subscriptions are made in the constructor, not in Loaded, and Unloaded
            // does not remove them, so they stay active even while the page is unloaded.
            gemini_ui.ViewNotifications.Subscribe("PS_DOC_TO_IMPORT_NOTIFICATION", PendingOpenPSDDocument);
            gemini_ui.ViewNotifications.Subscribe("PS_DOC_TO_IMPORT_CANCEL_NOTIFICATION", CancelPendingOpenPSDocument);
            gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_OPEN_DOCUMENT_URI_NOTIFICATION", PendingOpenDocumentFromURI);
            gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_CANCEL_OPEN_DOCUMENT_URI_NOTIFICATION", CancelOpenDocumentFromURI);

            // XamlRoot is null before this event fires, so all work that needs it starts here.
            this.Loaded += (sender, e) =>
            {
                _homeViewBridge.SetIsViewLoaded(true);

                // If our XamlRoot actually changed, then we should update all
                // panel manager contexts to use the new root.
                // Note: We can only do this after we are loaded, since our
                // XamlRoot is not yet available before that.
                SetupScrimPopup();
                // Network state is read again because it may have changed since construction or
                // since the cached page was last shown.
                gemini_ui.NetworkUtils.UpdateNetworkState();
                _currentNetworkState = gemini_ui.NetworkUtils.GetNetworkState();
                _galleryViewContainer.CreateLearnBrowser();
                // The panel manager, toast manager and application bridge all receive the same
                // root, so the popups and toasts they create attach to this page's window.
                _panelManager.SetXamlRoot(this.XamlRoot);
                _toastManager.SetXamlRoot(this.XamlRoot);
                ApplicationBridge.SetXamlRoot(this.XamlRoot);
                // Runs after the XamlRoot hand-off, so any blocking dialog it opens is requested
                // only once the page has a root.
                verifyAppDependencies();

                // Every handler attached in this Loaded handler is detached again in Unloaded.
                // Because the page is cached and can load many times, keeping that pairing stops a
                // later load from attaching a second copy of each handler.
                CloudUtilitiesBridge.Instance.CloudSyncStatusEvent += ChangeCloudSyncStatusIcon;
                _scrimPopupContentRectangle.PointerPressed += ScrimPopupPointerPressed;
                _panelManager.RegisterGotFocusEvent += RegisterEventsToDismissPopups;
                _panelManager.UnregisterGotFocusEvent += UnRegisterEventsToDismissPopups;
                _galleryViewContainer.BatchOperationsModeEnabledEvent += BatchOperationsModeEnabledEventHandler;
                _galleryViewContainer.BatchOperationsDocumentsSelectionChangedEvent += BatchOperationsDocumentsSelectionChangedEventHandler;

                gemini_ui.ViewNotifications.Subscribe("SHOW_TOAST_NOTIFICATION", ShowToast);
                gemini_ui.ViewNotifications.Subscribe("HIDE_TOAST_NOTIFICATION", HideToast);

                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_OPEN_SELECTED_DOCUMENT_NOTIFICATION", OpenCloudDocumentAtIndex);
                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_OPEN_SELECTED_SHARED_DOCUMENT_NOTIFICATION", OpenSharedDocumentAtIndex);
                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_OPEN_SELECTED_FOLDER_NOTIFICATION", OpenFolder);
                gemini_ui.ViewNotifications.Subscribe("CREATE_NEW_DIRECTORY_ASSET", CreateNewDirectory);
                gemini_ui.ViewNotifications.Subscribe("CREATE_SELECTED_FORMAT_DOCUMENT_FROM_LEARN", CreateNewDocumentFromLearnBrowser);
                gemini_ui.ViewNotifications.Subscribe("CREATE_SELECTED_FORMAT_DOCUMENT", CreateNewDocumentFromFormatPicker);
                gemini_ui.ViewNotifications.Subscribe("FILE_PICKER_PSD_COPIED_NOTIFICATION", OpenPSDDocument);
                gemini_ui.ViewNotifications.Subscribe("FILE_PICKER_PSD_PICKED_NOTIFICATION", ShowImportPSDProgressIndicator);
                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_EXPORT_DOCUMENT_NOTIFICATION", ExportDocument);
                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_PROJECT_ASSET_SHARE_LINK_NOTIFICATION", SpaceAssetShareLink);
                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_SHARE_LINK_NOTIFICATION", ShareAssetURL);
                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_OPEN_SELECTED_DOCUMENT_SYNC_STATUS_SUSPENDED_NOTIFICATION", ShowDCXCorruptionDialogAtIndex);
                gemini_ui.ViewNotifications.Subscribe("VERSION_WEB_VIEW_ERROR_NOTIFICATION", ShowVersionWebViewErrorToast);
                gemini_ui.ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", OnAppColorThemeChanged);
                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_VERSION_NOTIFICATION", AssetVersions);
                gemini_ui.ViewNotifications.Subscribe("NAVIGATE_TO_CANVAS_COMPONENT", NavigateToCanvasComponent);
                gemini_ui.ViewNotifications.Subscribe("NAVIGATE_TO_HOME_COMPONENT", NavigateToHomeComponent);


                ApplicationBridge.Instance().AppProgressStateChangedEvent += OnAppStateChange;
                ApplicationBridge.Instance().RecoveryFailedEvent += OnRecoveryFailed;

                //Account Status and NGL 
                AccountModelBridge.Instance().IsPaidUserChangedEvent += OnIsPaidUserChangedEvent;
                AccountModelBridge.Instance().NglWorkflowInProgressEvent += NglWorkflowInProgress;
                AccountModelBridge.Instance().ProfileStatusChangedEvent += ProfileStatusChanged;
                ApplicationBridge.Instance().AppShutdownEvent += HandleAppShutdown;
                this.XamlRoot.Changed += XamlRootPropertyChanged;
                // Asset-context and brush-context status share one handler, which is raised when
                // either context reports.
                CloudUtilitiesBridge.Instance.AssetContextStatusEvent += AssetAndBrushContextReady;
                CloudUtilitiesBridge.Instance.BrushContextStatusEvent += AssetAndBrushContextReady;
                AccountModelBridge.Instance().UserActionRequiredEvent += UserActionRequired;

                // Called only after all event and notification handlers above are attached.
                NavigateOnLoad();

                RegisterEventsToDismissPopups();

                gemini_ui.ViewNotifications.Subscribe("DOCUMENT_BROWSER_SCROLLED_NOTIFICATION", PageGotScrolled);

                // On the first load the sync status arrives through CloudSyncStatusEvent. On a
                // later load, any change made while the page was unloaded was missed because the
                // handler was detached, so the icon is set from the current status.
                if (!_isFirstLaunch)
                {
                    ChangeCloudSyncStatusIcon(CloudUtilitiesBridge.Instance, CloudUtilitiesBridge.Instance.GetCloudSyncStatus());
                }

                _isFirstLaunch = false;

                // The spinner is shown only when assets and brushes are not yet ready; otherwise
                // the gallery appears without it.
                if (!_homeViewBridge.AssetsAndBrushesReady())
                {
                    ShowAppInitializationSpinnerDialog();
                    UpdateAppInitializationSpinnerDialog(LocalizationUtils.GetLocalizedString("GEM_LOADING_ALL_DOCUMENTS"));
                }

                // A recorded PSD import takes precedence: any pending URI open is cancelled first,
                // then the PSD is opened, and the field is cleared so the next load does not open
                // it again.
                if (_pendingFilePathLengthAndStorage != null)
                {
                    CancelOpenDocumentFromURI();
                    OpenPSDDocument(_pendingFilePathLengthAndStorage);
                    _pendingFilePathLengthAndStorage = null;
                }

                if(_pendingOpenAssetCloudId != null)
                {
                    OpenDocumentFromURI(_pendingOpenAssetCloudId);
                    _pendingOpenAssetCloudId = null;
                }

                // Runs last, so layout is computed after the spinner and any replayed open have
                // been started.
                _galleryViewContainer.UpdatedLayoutForWidth();

                // Dismiss current popup when the user presses the escape key.
                this.XamlRoot.Content.PreviewKeyDown += DismissPopupOnEscapeKeyDown;
            };
            // An async lambda: everything up to the first await runs synchronously when the event
            // fires, so all detaching is done before the handler yields.
            this.Unloaded += async (sender, e) =>
            {
                // Tells the bridge the view is gone before any teardown, mirroring the
                // SetIsViewLoaded(true) call at the start of Loaded.
                _homeViewBridge.SetIsViewLoaded(false);

                _toastManager.HideAllToasts();
                DialogUtils.HideDialogs();

                // The null-conditional call means an unload with no subscribers does nothing here.
                CheckPowerModeEvent?.Invoke();

                CloudUtilitiesBridge.Instance.CloudSyncStatusEvent -= ChangeCloudSyncStatusIcon;
                _scrimPopupContentRectangle.PointerPressed -= ScrimPopupPointerPressed;
                _panelManager.RegisterGotFocusEvent -= RegisterEventsToDismissPopups;
                _galleryViewContainer.BatchOperationsModeEnabledEvent -= BatchOperationsModeEnabledEventHandler;
                _galleryViewContainer.BatchOperationsDocumentsSelectionChangedEvent -= BatchOperationsDocumentsSelectionChangedEventHandler;

                gemini_ui.ViewNotifications.UnSubscribe("SHOW_TOAST_NOTIFICATION", ShowToast);
                gemini_ui.ViewNotifications.UnSubscribe("HIDE_TOAST_NOTIFICATION", HideToast);
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_OPEN_SELECTED_DOCUMENT_NOTIFICATION", OpenCloudDocumentAtIndex);
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_OPEN_SELECTED_SHARED_DOCUMENT_NOTIFICATION", OpenSharedDocumentAtIndex);
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_OPEN_SELECTED_FOLDER_NOTIFICATION", OpenFolder);
                gemini_ui.ViewNotifications.UnSubscribe("CREATE_NEW_DIRECTORY_ASSET", CreateNewDirectory);
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_SHARE_LINK_NOTIFICATION", ShareAssetURL);
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_PROJECT_ASSET_SHARE_LINK_NOTIFICATION", SpaceAssetShareLink);
                gemini_ui.ViewNotifications.UnSubscribe("CREATE_SELECTED_FORMAT_DOCUMENT_FROM_LEARN", CreateNewDocumentFromLearnBrowser);
                gemini_ui.ViewNotifications.UnSubscribe("CREATE_SELECTED_FORMAT_DOCUMENT", CreateNewDocumentFromFormatPicker);
                gemini_ui.ViewNotifications.UnSubscribe("FILE_PICKER_PSD_COPIED_NOTIFICATION", OpenPSDDocument);
                gemini_ui.ViewNotifications.UnSubscribe("FILE_PICKER_PSD_PICKED_NOTIFICATION", ShowImportPSDProgressIndicator);
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_EXPORT_DOCUMENT_NOTIFICATION", ExportDocument);
                gemini_ui.ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", OnAppColorThemeChanged);
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_VERSION_NOTIFICATION", AssetVersions);
                gemini_ui.ViewNotifications.UnSubscribe("NAVIGATE_TO_CANVAS_COMPONENT", NavigateToCanvasComponent);
                gemini_ui.ViewNotifications.UnSubscribe("NAVIGATE_TO_HOME_COMPONENT", NavigateToHomeComponent);
                gemini_ui.ViewNotifications.UnSubscribe("VERSION_WEB_VIEW_ERROR_NOTIFICATION", ShowVersionWebViewErrorToast);
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_OPEN_SELECTED_DOCUMENT_SYNC_STATUS_SUSPENDED_NOTIFICATION", ShowDCXCorruptionDialogAtIndex);
                ApplicationBridge.Instance().AppProgressStateChangedEvent -= OnAppStateChange;
                ApplicationBridge.Instance().RecoveryFailedEvent -= OnRecoveryFailed;

                AccountModelBridge.Instance().IsPaidUserChangedEvent -= OnIsPaidUserChangedEvent;
                AccountModelBridge.Instance().NglWorkflowInProgressEvent -= NglWorkflowInProgress;
                AccountModelBridge.Instance().ProfileStatusChangedEvent -= ProfileStatusChanged;
                ApplicationBridge.Instance().AppShutdownEvent -= HandleAppShutdown;

                this.XamlRoot.Changed -= XamlRootPropertyChanged;
                CloudUtilitiesBridge.Instance.AssetContextStatusEvent -= AssetAndBrushContextReady;
                CloudUtilitiesBridge.Instance.BrushContextStatusEvent -= AssetAndBrushContextReady;
                AccountModelBridge.Instance().UserActionRequiredEvent -= UserActionRequired;

                _panelManager.UnregisterGotFocusEvent -= UnRegisterEventsToDismissPopups;

                // Removing a handler that is not currently attached has no effect on a C# event,
                // so these removals are harmless even when the handlers were never added.
                _hostPanel.PointerPressed -= PageGotFocus;
                _hostPanel.GotFocus -= PageGotFocus;
                gemini_ui.ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_SCROLLED_NOTIFICATION", PageGotScrolled);

                this.XamlRoot.Content.PreviewKeyDown -= DismissPopupOnEscapeKeyDown;


                // During initialization, it's possible that our panels may not be finished.
                // We will need to await the initialization before we can completely unload.

                if (_initializePanelsTask != null)
                {
                    // Clearing the field after the await means a later unload will not wait on a
                    // task that has already completed.
                    await _initializePanelsTask;
                    _initializePanelsTask = null;
                }

                // Hidden only after panel initialization has finished, so the spinner stays up for
                // the whole wait.
                await HideAppInitializationSpinnerDialog();

            };

        }

        /// <summary>
        /// The two checks are independent, not else-if, so both dialogs can be requested when both
        /// prerequisites fail. Every button on both dialogs ends with the app exiting.
        /// </summary>
        private void verifyAppDependencies()
        {

            if (!isWebView2RuntimeInstalled())
            {

                string title = LocalizationUtils.GetLocalizedString("GEM_WEBVIEW2_UPDATE_REQUIRED");
                string message = LocalizationUtils.GetLocalizedString("GEM_WEBVIEW2_INSTALL_BODY");
                string secondaryButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT");
                string primaryButtonText = LocalizationUtils.GetLocalizedString("GEM_PERQUISITE_DOWNLOAD");

                // Four strings are passed here: title, message, the cancel text, then the download
                // text. The first callback quits at once; the second opens the runtime download
                // page and then quits, so neither choice lets the app continue.
                ShowErrorAlertDialog( SpectrumDialogType.Error,
                    title,
                    message,
                    secondaryButtonText,
                    primaryButtonText,
                    (s, e) =>
                    {
                        // Quit
                        XamlUtils.ExitCurrentApp();
                    },
                    (s, e) =>
                    {
                        // Download
                        string webView2DownloadUrl = "https://developer.microsoft.com/en-us/microsoft-edge/webview2/";

                        OpenPageInBrowserAndQuit(webView2DownloadUrl);

                    }
                );

            }
            // Requires Direct3D feature level 12_1 or higher. This dialog passes only one button
            // text and one callback, so quitting is the only action it offers.
            if (!ApplicationBridge.IsDXFeatureLevelAtLeast12_1())
            {
                string title = LocalizationUtils.GetLocalizedString("GEM_GENERIC_ERROR_TITLE");
                string message = LocalizationUtils.GetLocalizedString("GEM_APP_UNSUPPORTED");
                string primaryButtonText = LocalizationUtils.GetLocalizedString("GEM_APP_QUIT");

                ShowErrorAlertDialog( SpectrumDialogType.Error,
                    title,
                    message,
                    primaryButtonText,
                    null,
                    (s, e) =>
                    {
                        // Quit
                        XamlUtils.ExitCurrentApp();
                    }
                );
            }

        }

        /// <summary>
        /// async void: awaiting the launch means the browser request is issued before the process
        /// exits. The bool result of LaunchUriAsync is ignored, so the app exits even if the launch
        /// fails.
        /// </summary>
        private async void OpenPageInBrowserAndQuit(string url)
        {
            var uri = new System.Uri(url);
            await Windows.System.Launcher.LaunchUriAsync(uri);
            XamlUtils.ExitCurrentApp();
        }

        /// <summary>
        /// Checks the machine-wide registry location first, then the per-user one, and returns true
        /// at the first location that holds a new-enough version. Registry.GetValue returns null
        /// when the key is missing and the supplied "0" when the "pv" value is missing, so both
        /// cases count as not installed.
        /// </summary>
        private bool isWebView2RuntimeInstalled()
        {
            string versionInfo = "0";
            string versionInfo86 = "0";

            // WebView2 runtime is installed system wide
            try
            {
                // The (string) cast sits inside the try, so a failure to read the key or a
                // non-string value is logged and treated as not installed.
                versionInfo = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\WOW6432Node\\Microsoft\\EdgeUpdate\\Clients\\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}", "pv", "0");
            }
            catch (Exception ex)
            {
                LogUtil.LogException(ErrorCodes.ERROR_WEBVIEW2_CHECK, ex.Message);
            }

            // Example: a pv of "96.0.1054.62" is below 97.0.1072.62, so this test fails and the
            // per-user location is checked next.
            if (versionInfo != null &&
                !versionInfo.Equals("0") &&
                isCorrectWebView2Version(versionInfo))
            {
                return true;
            }

            // Another scenario to get WebView2 runtime version is
            try
            {
                // The same lookup under HKEY_CURRENT_USER, used when the runtime is not found, or
                // is too old, at the machine-wide location.
                versionInfo86 = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\EdgeUpdate\\Clients\\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}", "pv", "0");
            }
            catch (Exception ex)
            {
                LogUtil.LogException(ErrorCodes.ERROR_WEBVIEW2_CHECK, ex.Message);
            }
            // WebView2 runtime is installed
            if (versionInfo86 != null &&
                !versionInfo86.Equals("0") &&
                isCorrectWebView2Version(versionInfo86))
            {
                return true;
            }

            // Reached when neither location yields a version at or above the minimum.
            return false;
        }

        /// <summary>
        /// Returns true when the version is equal to or above kMinimumWebview2VersionRequired.
        /// </summary>
        private bool isCorrectWebView2Version(string value)
        {
            // Parsing into System.Version compares numbers, not text. For example, "100.0.1185.39"
            // is greater than "97.0.1072.62" even though "1" sorts before "9" as a string. A value
            // that System.Version cannot parse makes this constructor throw.
            Version version_to_check = new Version(value);
            Version minimum_version_required = new Version(kMinimumWebview2VersionRequired);

            // CompareTo returns 0 for an exact match, so the minimum version itself passes.
            if (version_to_check.CompareTo(minimum_version_required) >= 0)
            {
                return true;
            }

            return false;
        }

        private void DismissPopupOnEscapeKeyDown(object sender, KeyRoutedEventArgs e)
        {
            // Only Escape triggers the broadcast. e.Handled is not set, so the key still reaches
            // other handlers after the popups are asked to close.
            if (e.Key == Windows.System.VirtualKey.Escape)
            {
                gemini_ui.ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }
        }
    }
}
