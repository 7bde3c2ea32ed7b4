using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Networking.Proximity;
using Windows.System;
using Windows.System.Threading;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using gemini_ui;
using gemini_uwp_bridge;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.Windows.ApplicationModel.DynamicDependency;

namespace GeminiAppUICommon
{
    public sealed partial class GalleryPage : Microsoft.UI.Xaml.Controls.Page, IAppSettingsDelegate
    {
        void IntializeAutomationNameLabel()
        {
            AutomationProperties.SetName(_gridAppsettings, LocalizationUtils.GetLocalizedString("GEM_USER_AVATAR__SETTINGS_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_performanceAutomationButton, LocalizationUtils.GetLocalizedString("GEM_AUTOMATION_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_syncWithCloudButton, LocalizationUtils.GetLocalizedString("GEM_CLOUD_SYNC_BUTTON_AUTOMATION_NAME_LABEL"));

            AutomationProperties.SetName(_adobeFrescoImage, LocalizationUtils.GetLocalizedString("GEM_ADOBE_FRESCO_LOGO_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(_adobeFrescoImage, LocalizationUtils.GetLocalizedString("GEM_ADOBE_FRESCO_LOGO_LOCALIZED_CONTROL_LABEL"));
            
            AutomationProperties.SetName(_appSettingsButton, LocalizationUtils.GetLocalizedString("GEM_HOME_APP_SETTINGS_BUTTON_AUTOMATION_NAME_LABEL"));
        }

        void XamlRootPropertyChanged(object sender, Microsoft.UI.Xaml.XamlRootChangedEventArgs args)
        {
            _panelManager?.CloseAllPopups();
            // The scrim is resized to the page whenever the XamlRoot changes, and open popups are
            // closed, because their placement may no longer fit.
            _scrimPopupContentRectangle.Width = XamlUtils.PageWidth;
            _scrimPopupContentRectangle.Height = XamlUtils.PageHeight;
        }

        void FetchUserAvatar()
        {
            // When offline, the avatar cached on disk by a previous online fetch is used, or the
            // bundled placeholder if there is none.
            if (_currentNetworkState == NetworkState.Offline)
            {
                if (File.Exists(UWPFileUtilitiesBridge.geminiUserAvatarfilePath()))
                {
                    _userAvatar.UriSource = new Uri(UWPFileUtilitiesBridge.geminiUserAvatarfilePath());
                }
                else
                {
                    _userAvatar.UriSource = new Uri("ms-appx:///gemini_ui/Assets/topBar/avatar_28.png");
                }
            }
            else
            {
                if (_userAvatarBridge == null)
                {
                    _userAvatarBridge = new UserAvatarBridge();
                }
                // The handler is attached on every call and detaches itself in
                // UserAvatarResponseHandler. Two requests that overlap before the first response
                // arrives will attach it twice.
                _userAvatarBridge.userAvatarResponseEvent += UserAvatarResponseHandler;
                _userAvatarBridge.GetUserAvatar();
            }
        }

        async void UserAvatarResponseHandler(UserAvatarBridge sender, string userID, string avatarUrl, ErrorBridge error)
        {
            sender.userAvatarResponseEvent -= UserAvatarResponseHandler;
            if (error != null)
            {
                _userAvatar.UriSource = new Uri("ms-appx:///gemini_ui/Assets/topBar/avatar_28.png");
            }
            else
            {
                try
                {
                    // The response status isn't checked. Whatever body is returned overwrites the
                    // cached avatar file, and FileMode.Create truncates it first.
                    HttpClient httpClient = new HttpClient();
                    HttpResponseMessage response = await httpClient.GetAsync(avatarUrl);

                    using (var fs = new FileStream(UWPFileUtilitiesBridge.geminiUserAvatarfilePath(), FileMode.Create))
                    {
                        await response.Content.CopyToAsync(fs);
                        // The source is set while the file stream is still open, just after the
                        // copy finishes.
                        _userAvatar.UriSource = new Uri(UWPFileUtilitiesBridge.geminiUserAvatarfilePath());
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in download or file write falls back to the bundled placeholder
                    // avatar.
                    LogUtil.Debug(ex.Message);
                    _userAvatar.UriSource = new Uri("ms-appx:///gemini_ui/Assets/topBar/avatar_28.png");
                }
            }
        }

        async void UserActionRequired(bool userActionRequired)
        {
            if (userActionRequired)
            {
                await HideAppInitializationSpinnerDialog();
            }
        }

        void ProfileStatusChanged(bool isNoCloudStorageAvailable)
        {
            _noCloudStorageAvailable = isNoCloudStorageAvailable;
        }

        async void NglWorkflowInProgress(bool nglWorkflowInProgress)
        {
            if (nglWorkflowInProgress)
            {
                await HideAppInitializationSpinnerDialog();
            }
        }

        void RegisterEventsToDismissPopups()
        {
            // Removing before adding keeps the handler from being attached twice when registration
            // runs more than once.
            _hostPanel.PointerPressed -= PageGotFocus;
            _hostPanel.PointerPressed += PageGotFocus;

            _hostPanel.GotFocus -= PageGotFocus;
            _hostPanel.GotFocus += PageGotFocus;
        }

        void UnRegisterEventsToDismissPopups()
        {
            _hostPanel.PointerPressed -= PageGotFocus;
            _hostPanel.GotFocus -= PageGotFocus;
        }

        private void BatchOperationsModeEnabledEventHandler(bool enabled)
        {
            if (enabled)
            {
                // Entering batch mode starts both bars at zero selected documents. Leaving it
                // collapses the bars directly.
                _batchOperationsTopBar.UpdateView(0);
                _batchOperationsBottomBar.UpdateView(0);
            }
            else
            {
                _batchOperationsTopBar.Visibility = Visibility.Collapsed;
                _batchOperationsBottomBar.Visibility = Visibility.Collapsed;
            }
        }

        private void BatchOperationsDocumentsSelectionChangedEventHandler(int countOfSelectedDocuments)
        {
            _batchOperationsTopBar.UpdateView(countOfSelectedDocuments);
            _batchOperationsBottomBar.UpdateView(countOfSelectedDocuments);
        }
		void DismissPopups()
        {
            _panelManager.CloseCurrentAndOpenPendingPopupIfAny();
        }

        void PageGotFocus(object sender, RoutedEventArgs e)
        {
            // Clicks and focus changes dismiss popups only while the gallery is the current page,
            // not after navigating to the editor.
            if (Frame.CurrentSourcePageType == typeof(GalleryPage))
            {
                ViewNotifications.Notify("DISMISS_SORT_DROPDOWN_NOTIFICATION");
                DismissPopups();
            }        
        }

        void PageGotScrolled()
        {
            DismissPopups();
        }

        private void OnIsPaidUserChangedEvent(bool isPaidUser)
        {
            if (isPaidUser)
            {
                // A purchase can complete while the settings panel is open, so the panel is closed
                // before the success toast.
                if (_appSettingsPanelController != null)
                {
                    _appSettingsPanelController.HideAppSettingsPanel();
                }
                ToastItem toast = new ToastItem()
                {
                    ToastText = "GEM_IAP_PURCHASE_SUCCESS",
                };
                ShowToast(toast);

                // send analytics data for pay wall page exit
                AnalyticsDataModel analyticsDataModel = new AnalyticsDataModel(AnalyticsEventType.Paywall, AnalyticsSubEventType.Metric, AnalyticsSubcategoryType.Upgrade, AnalyticsWorkflowType.Upgrade)
                {
                    UIViewType = AnalyticsUIViewType.Paywall,
                    EventValue = PaywallPageContainer.UpgradePageSource
                };
                AnalyticsBridge.reportEvent(analyticsDataModel);
            }
        }

        public delegate void AfterErrorDialogHiddenDelegate();
        void ShowErrorAlertDialog(SpectrumDialogType dialogType, string headerText, object body, string primaryButtonText, string secondaryButtonText = null, EventHandler<RoutedEventArgs> primaryButtonClickedHandler = null, EventHandler<RoutedEventArgs> secondaryButtonClickedHandler = null, ErrorCodes? errorCodes = null, AfterErrorDialogHiddenDelegate afterErrorDialogHidden = null)
        {
            // Only one error dialog is shown at a time. Later calls while a dialog is open are
            // dropped, including their callbacks.
            if (_errorAlertDialog == null)
            {
                // The button callbacks hold the page only through a weak reference, so an open
                // dialog doesn't keep the page alive. If the page is gone, a button click does
                // nothing.
                WeakReference<GalleryPage> weakGalleryPage = new WeakReference<GalleryPage>(this);
                EventHandler<RoutedEventArgs> secondaryButtonCB = null;
                EventHandler<RoutedEventArgs> primaryButtonCB = null;

                // A button gets a callback only when it has text, so passing null text leaves that
                // button without any click handler.
                if (secondaryButtonText != null)
                {
                    secondaryButtonCB = (object senderDialog, RoutedEventArgs e) =>
                    {
                        if (weakGalleryPage != null && weakGalleryPage.TryGetTarget(out GalleryPage galleryPage))
                        {
                            // The dialog is hidden and the field cleared before the caller's
                            // callbacks run, so a callback can open a new error dialog.
                            // afterErrorDialogHidden always runs before the button-specific
                            // handler.
                            galleryPage._errorAlertDialog.Hide();
                            galleryPage._errorAlertDialog = null;
                            afterErrorDialogHidden?.Invoke();
                            secondaryButtonClickedHandler?.Invoke(null, null);
                        }
                    };
                }
                if (primaryButtonText != null)
                {
                    primaryButtonCB = (object senderDialog, RoutedEventArgs e) =>
                    {
                        if (weakGalleryPage != null && weakGalleryPage.TryGetTarget(out GalleryPage galleryPage))
                        {
                            galleryPage._errorAlertDialog.Hide();
                            galleryPage._errorAlertDialog = null;
                            afterErrorDialogHidden?.Invoke();
                            primaryButtonClickedHandler?.Invoke(null, null);
                        }
                    };
                }
                _errorAlertDialog = new Dialog(dialogType, headerText, body,
                                               primaryButtonText, secondaryButtonText,
                                               null /*tertiaryButtonText*/,
                                               primaryButtonCB, secondaryButtonCB,
                                               null /*tertiaryButtonCB*/);

                try
                {
                    // ShowAsync isn't awaited. Only exceptions thrown synchronously are logged
                    // here, under the caller's error code when one is given.
                    DialogManager.GetInstance().ShowAsync(_errorAlertDialog, null);
                }
                catch (Exception ex)
                {
                    if (errorCodes != null)
                    {
                        LogUtil.LogException(errorCodes.Value, ex.Message);
                    }
                    else
                    {
                        LogUtil.Debug(ex.Message);
                    }
                }
            }
        }

        private void ScrimPopupPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            HideScrimPopup();
        }

        void UpdateSyncIcon(CloudSyncStatus syncStatus)
        {
            // Repeated notifications with the same status are ignored. This also keeps an INIT
            // status from scheduling a second RefreshCloudSync while the status stays INIT.
            if (_currentSyncStatus != syncStatus)
            {
                // The default icon is used for any status the switch doesn't handle. INIT without
                // the disconnected flag also leaves this icon in place.
                Uri iconUri = new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSync_Default_28x22_N.png");
                switch (syncStatus)
                {
                case CloudSyncStatus.offline:
                        _progressSpinner.Visibility = Visibility.Collapsed;
                        iconUri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? 
                            new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSync_Disconnected_28x22_N.png") :
                            new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSyncDisconnected_28x22_N_D.png");
                        break;
                    case CloudSyncStatus.notStarted:

                        _progressSpinner.Visibility = Visibility.Collapsed;
                        if (_notStartedShowsAsDisconnected)
                        {
                            iconUri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? 
                                new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSync_Disconnected_28x22_N.png") :
                                new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSyncDisconnected_28x22_N_D.png");
                        }
                        else
                        {
                            RefreshCloudSync();
                        }
                        break;
                    case CloudSyncStatus.inProgress:
                        _progressSpinner.Visibility = Visibility.Visible;
                        iconUri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? 
                            new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSync_Default_28x22_N.png") :
                            new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSyncDefault_28x22_N_D.png");
                        break;
                    case CloudSyncStatus.synchronized:
                        _progressSpinner.Visibility = Visibility.Collapsed;
                        iconUri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? 
                            new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSync_Default_28x22_N.png") :
                            new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSyncDefault_28x22_N_D.png");
                        break;
                    case CloudSyncStatus.errorQuotaExceeded:
                    case CloudSyncStatus.errorOther:
                        _progressSpinner.Visibility = Visibility.Collapsed;
                        iconUri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                            new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSync_Error_28x22_N.png") :
                            new Uri("ms-appx:///gemini_ui/Assets/topBar/S_CloudSyncErrorRed_28x22_N_D.png");
                        break;
                    default:
                        break;
                }
                // INIT is the only status that keeps the "not started shows as disconnected" flag,
                // so the first INIT after startup draws the disconnected icon. Any other status
                // clears the flag, and later INIT statuses then schedule a retry through
                // RefreshCloudSync instead.
                if (syncStatus != CloudSyncStatus.notStarted)
                {
                    _notStartedShowsAsDisconnected = false;
                }
                if (_cloudSyncImage.UriSource != iconUri)
                {
                    _cloudSyncImage.UriSource = iconUri;
                }
                _currentSyncStatus = syncStatus;
            }
        }
        
        void ChangeCloudSyncStatusIcon(CloudUtilitiesBridge bridge, CloudSyncStatus syncStatus)
        {
            // The previous state is captured before the refresh so the transition check below can
            // compare the old and new states.
            NetworkState previousNetworkState = _currentNetworkState;
            NetworkUtils.UpdateNetworkState();
            _currentNetworkState = NetworkUtils.GetNetworkState();

            if (_cloudSyncPopup != null)
            {
                _cloudSyncPopup.Hide();
            }

            // Popups are closed only when connectivity moves between none and some, in either
            // direction. A change between two connected states leaves popups open.
            if((_currentNetworkState == NetworkState.Offline && previousNetworkState != NetworkState.Offline ) ||
                (_currentNetworkState != NetworkState.Offline && previousNetworkState == NetworkState.Offline))
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }

            HideScrimPopup();

            if (syncStatus == CloudSyncStatus.notStarted)
            {
                ShowRestartDialog(syncStatus);
            }
            else if (syncStatus == CloudSyncStatus.errorQuotaExceeded)
            {
                ShowQuotaExceedErrorToast();
            }

            UpdateSyncIcon(syncStatus);
        }

        void ShowQuotaExceedErrorToast()
        {
            // The quota toast is shown at most once for the life of this page, however many quota
            // errors arrive.
            if (!_noStorageToastShown)
            {
                _noStorageToastShown = true;
                ToastItem toast = new ToastItem()
                {
                    BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundBlue,
                    ToastImageUri = "ms-appx:///Assets/Photoshop/S_AlertCircle_22_N.png",
                    ToastDuration = 6000,
                    ToastText = "GEM_CLOUD_MENU_ERROR_QUOTA_EXCEEDED_TOAST",
                };
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
            }
        }

        void ShowRestartDialog(CloudSyncStatus syncStatus)
        {
            // The restart dialog appears for INIT only when assets and brushes are not yet ready.
            // Otherwise nothing is shown.
            if (!_homeViewBridge.AssetsAndBrushesReady())
            {
                AfterErrorDialogHiddenDelegate afterErrorDialogHidden = () =>
                {
                    LogUtil.Debug("cloud sync error after assets and brushes not ready");
                };

                string headerText = LocalizationUtils.GetLocalizedString("GEM_CLOUD_SYNC_INIT_ERROR_HEADER");
                string body = LocalizationUtils.GetLocalizedString("GEM_CLOUD_SYNC_INIT_ERROR_BODY");
                string primaryButtonText = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION");

                ShowErrorAlertDialog(SpectrumDialogType.Confirmation, headerText, body, primaryButtonText, null, null, null, ErrorCodes.ASSETS_BRUSHES_NOT_READY, afterErrorDialogHidden);
            }
        }

        void RefreshCloudSync()
        {
            // The handler runs on a thread-pool thread. Only enterprise or team members retry.
            // Each try waits 2000 ms before calling InitCloudSync, and it stops once CloudSync()
            // reports true or after 30 tries. That adds up to about 60 s of retries after the 5000
            // ms timer delay.
            var workItemHandler = new TimerElapsedHandler(async (source) =>
            {
                bool isEnterpriseOrTeamMembership = await AccountModelBridge.Instance().IsEnterpriseOrTeamCodeMember();
                if (isEnterpriseOrTeamMembership)
                {
                    // wait 2 seconds between retries
                    int delay = 2000;
                    int attempts = 0;
                    do
                    {
                        await Task.Delay(delay);
                        LogUtil.Debug("Calling InitCloudSync following CLOUD_SYNC_STATUS_INIT for enterprise or team code member");
                        LogUtil.Debug("InitCloudSync attempt: " + (attempts + 1));
                        CloudUtilitiesBridge.Instance.InitCloudSync();
                        attempts++;
                    } while (!CloudUtilitiesBridge.Instance.CloudSync() && attempts < 30);
                }
                else
                {
                    LogUtil.Debug("Not retrying InitCloudSync following CLOUD_SYNC_STATUS_INIT for IAB profiles");
                }
            });

            // delay 5 seconds until retrying the cloud init sync check
            var periodTimer = ThreadPoolTimer.CreateTimer(workItemHandler, TimeSpan.FromMilliseconds(5000.0));
        }

        private void HomeButtonClicked(object sender, RoutedEventArgs e)
        {
            _galleryViewContainer.NavigateToHome();
        }

        private void ShowAppSettingsPanel(object sender, RoutedEventArgs e)
        {
            if (_appSettingsPanelController == null)
            {
                _appSettingsPanelController = new AppSettingsPanelController();
                _appSettingsPanelController.AppSettingsPanelDismissedEvent += OnAppSettingsPanelDismissed;

                var weakContainer = new WeakReference<IAppSettingsDelegate>(this);
                _appSettingsPanelController.ShowAppSettingsPanel(sender, weakContainer, _bridgeContainer);

                SendAnalyticsEventForNavigation(AnalyticsSubEventType.OpenMySettingsPanel);
            }
        }

        void SendAnalyticsEventForNavigation(AnalyticsSubEventType subEventType)
        {
            AnalyticsDataModel analyticsDataModel = new AnalyticsDataModel(AnalyticsEventType.Ui, subEventType, AnalyticsSubcategoryType.BtnHit, AnalyticsWorkflowType.Home);
            AnalyticsBridge.reportEvent(analyticsDataModel);
        }
        private void RunPerformanceTestCases(object sender, RoutedEventArgs e)
        {
        }

        void OnAppSettingsPanelDismissed()
        {
            _appSettingsPanelController = null;
            // The toolbar side is written back with its current value when the panel closes.
            AppSettingsBridge.SetIsLeftToolbar(AppSettingsBridge.IsLeftToolbar());
        }

        #region IAppSettingsDelegate

        public void ChangeAppColorThemeTo(AppColorTheme appColorTheme)
        {
            // The settings panel is hidden with false before the theme switch. This method assumes
            // the panel controller exists.
            _appSettingsPanelController.HideAppSettingsPanel(false);

            ThemeManager themeManager = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]);
            themeManager.SwitchAppTheme(appColorTheme, false);
        }

        public void ViewAllTutorials()
        {
            _appSettingsPanelController.HideAppSettingsPanel();
            GalleryNavigationViewButtonInfo buttonInfo = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Learn);
            ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", buttonInfo);
        }

        #endregion ~IAppSettingsDelegate

        private void ShowAppInitializationSpinnerDialog()
        {
            // No spinner is shown while _nda is set, while one is already showing, or during an
            // IMS outage.
            if (_nda != null)
            {
                return;
            }
            if (_appInitSpinnerDialog != null)
            {
                return;
            }
            if (AccountModelBridge.Instance().IsImsOutage())
            {
                return;
            }
            _appInitSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(string.Empty);
            _appInitSpinnerDialog.SetXamlRoot(this.XamlRoot);
            _appInitSpinnerDialog.ShowDialogAfterDelay(0);
        }

        private async Task HideAppInitializationSpinnerDialog()
        {
            if (_appInitSpinnerDialog == null)
            {
                return;
            }
            // The first hide also creates one WebView2 instance for learn content, guarded by the
            // flag so it happens only once. The spinner stays up until that await completes.
            if (isWebView2RuntimeInstalled() && !_isWebView2InstanceCreated)
            {
                _isWebView2InstanceCreated = true;
                await WebView2Utils.CreateNewInstanceAsync("gemini-assets.local", "learn/content");
            }

            // The field is checked again because the await above gives another caller the chance
            // to hide the spinner first.
            if (_appInitSpinnerDialog != null)
            {
                _appInitSpinnerDialog.Hide();
                _appInitSpinnerDialog = null;
            }
        }

        private void UpdateAppInitializationSpinnerDialog(string title)
        {
            if (_appInitSpinnerDialog != null)
            {
                ProgressSpinnerDialogContent progressSpinnerDialogContent = (ProgressSpinnerDialogContent)_appInitSpinnerDialog.Content;
                progressSpinnerDialogContent.ProgressSpinnerText = title;
            }
        }

        void OnNavigationFailed(object sender, Microsoft.UI.Xaml.Navigation.NavigationFailedEventArgs e)
        {
            // A failed page navigation is turned into an exception naming the page type.
            throw new Exception("Failed to load Page " + e.SourcePageType.FullName);
        }

        private async void CreateNewDocumentFromLearnBrowser(object lesson)
        {
            // Input is blocked until OpenImportedAssetFinishedEventHandler restores it. Nothing
            // else shown here turns hit testing back on for this flow.
            IsHitTestVisible = false;

            _lesson = lesson as LessonData;

            ShowDocumentOperationProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING"), LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING_SUBTITLE"), 0.0);

            // When fewer than three free WebView2 instances exist, three more are created,
            // whatever the current count. A count of 2 becomes 5.
            if (_lesson != null && gemini_ui.WebView2Utils.GetCountOfFreeWebView2Instance() < 3)
            {
                await gemini_ui.WebView2Utils.CreateNewInstanceAsync("gemini-assets.local", "learn/content");
                await gemini_ui.WebView2Utils.CreateNewInstanceAsync("gemini-assets.local", "learn/content");
                await gemini_ui.WebView2Utils.CreateNewInstanceAsync("gemini-assets.local", "learn/content");
            }

            ImportAssetAsyncProgressBridge importAssetAsyncBridge = new ImportAssetAsyncProgressBridge();
            importAssetAsyncBridge.FinishedEvent += AssetImportFinishedEventHandler;

            // _lesson comes from an "as" cast and is used here without a null check. Passing
            // something that isn't a LessonData throws at this line.
            string documentName = LocalizationUtils.GetLocalizedString(_lesson.title) + ".psdc";
            DocumentBridge.ImportAssetAsync(GetLessonDocumentIdentifier(_lesson), documentName, importAssetAsyncBridge);
        }

        void AssetImportFinishedEventHandler(ImportAssetAsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= AssetImportFinishedEventHandler;

            // The import finish is chained into an open operation. Progress and completion arrive
            // on the new bridge, and the container built from both bridges becomes
            // _bridgeContainer.
            AsyncProgressBridge asyncBridge = new AsyncProgressBridge(false);
            asyncBridge.FinishedEvent += OpenImportedAssetFinishedEventHandler;
            asyncBridge.UpdateProgressEvent += UpdateProgressEventHandler;
            _bridgeContainer = new BridgeContainer(sender, asyncBridge);
        }

        void OpenImportedAssetFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= OpenImportedAssetFinishedEventHandler;
            sender.UpdateProgressEvent -= UpdateProgressEventHandler;

            HideDocumentOperationSpinnerDialog();

            // The spinner is hidden and input restored whether or not the open succeeded. Only
            // success navigates to the editor.
            if (finished && error == null)
            {
                InitializeActiveDocumentBridgeAndNavigateToEditor(_lesson);
            }
            _lesson = null;
            IsHitTestVisible = true;
        }

        string GetLessonDocumentIdentifier(LessonData lesson)
        {
            return lesson.documentIdentifier;
        }

        void CreateNewDocumentFromFormatPicker(object format)
        {
            CreateNewDocument(format);
        }

        void CreateNewDocument(object format)
        {
            // The format is expected to be a Tuple of DocumentFormat and string. Any other type
            // makes newFormat null, and it is dereferenced without a check.
            Tuple<DocumentFormat, string> newFormat = format as Tuple<DocumentFormat, string>;

            //AIP-13159: Not counting the recently used formats as recently used when the application
            //is run in the automation mode to prevent it from appearing every time after an installation

            if (!_isRunningAutomation)
            { 
                //Update the recently used formats list
                DocumentBridge.AddRecentFormat(newFormat.Item1);
            }
            IsHitTestVisible = false;

            AsyncProgressBridge asyncBridge = new AsyncProgressBridge(true);
            asyncBridge.FinishedEvent += CreateDocumentFinishedEventHandler;

            ProgressIndicatorCancelHandler cancelHandler = null;
            // A cancel handler is supplied only when new assets go outside home storage, and it
            // only logs the clicked space.
            if (!OrganizerViewBridge.Instance.IsFolderForNewAssetsInHomeStorage())
            {
                cancelHandler = () =>
                {
                    SpaceBridge clickedSpaceBridge = _galleryViewContainer.GetHomeSpaceBridge().ClickedSpaceBridge();
                    LogUtil.Debug(" User clicked Cancel during Create Document while AssetBrowser is empty. ClickedSpaceBridge:" + (clickedSpaceBridge == null ? "NULL" : clickedSpaceBridge.dcxProjectRelativePath()));
                };
            }
            
            ShowDocumentOperationProgressSpinnerDialogAsync(LocalizationUtils.GetLocalizedString("GEM_CREATING_NEW_DOCUMENT"), 0, cancelHandler);
            // Creation is deferred on a thread-pool timer, 100 ms once PIE is initialized and 1000
            // ms otherwise. The creation call runs off the UI thread.
            double delayTime = DocumentBridge.isPieInitialized() ? 100 : 1000;
            ThreadPoolTimer timer = ThreadPoolTimer.CreateTimer(
                (Windows.System.Threading.ThreadPoolTimer aa) =>
                {
                    DocumentBridge.CreateDocumentAsync(newFormat.Item1.identifier(), newFormat.Item2, asyncBridge);
                },
                TimeSpan.FromMilliseconds(delayTime));
        }

        async void CreateDocumentFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            // DOCUMENTS_LIMIT_REACHED is handled apart from other failures. It skips the new-asset
            // reset, shows storage text with a redirect line, offers a manage-storage action, and
            // returns home after the dialog closes.
            bool noStorage = error != null && error.ErrorCode == (int)ErrorCodes.DOCUMENTS_LIMIT_REACHED;

            if (!noStorage)
            {
                _homeViewBridge.SetNewAsset(""); //Setting blank for new asset in document section
            }

            sender.FinishedEvent -= CreateDocumentFinishedEventHandler;
            HideDocumentOperationSpinnerDialog();

            _cancelledDocumentBridgeId = null;
            if (finished && error == null)
            {
                DocumentBridge documentBridge = (DocumentBridge)sender.ChildBridge();
                // The id is recorded only on success. Every completion clears it first, so a
                // failure leaves it null.
                _cancelledDocumentBridgeId = documentBridge.documentId();
                _bridgeContainer = new BridgeContainer(documentBridge);
                // Document properties must be initialized before the editor navigation reads the
                // container.
                await _bridgeContainer.InitializeDocumentProperties();
                InitializeActiveDocumentBridgeAndNavigateToEditor();

                // The new document is added to a space only when a space id is pending from the
                // home view.
                string spaceId = _homeViewBridge.GetNewSpaceId();
                if (!string.IsNullOrEmpty(spaceId))
                {
                    AddDocumentToSpace(spaceId);
                }
            }
            else
            {
                string title = LocalizationUtils.GetLocalizedString("GEM_STRING_UI_GENERAL_NEW_DOCUMENT");
                
                LandingPageBridge.Instance.CreateDocumentFailed(error);
                
                string body = LocalizationUtils.GetLocalizedString(noStorage ? "GEM_DOCVIEW_NO_STORAGE_BODY" :
                                        "GEM_DOCVIEW_UNABLE_TO_CREATE_DOC_BODY");
                string redirectBody = LocalizationUtils.GetLocalizedString("GEM_REDIRECTING_TO_HOME");
                string primaryText = LocalizationUtils.GetLocalizedString(noStorage ? "GEM_NGL_NO_STORAGE_ALERT_ACTION_NEED_SPACE" : "GEM_PSD_ERROR_ALERT_ACTION");
                EventHandler<RoutedEventArgs> primaryActionCB = noStorage ? async (object senderDialog, RoutedEventArgs eNoStorage) =>
                {
                    // The dialog callback can run after the page has lost its XamlRoot, so the
                    // main window root is restored before showing the message dialog.
                    if (this.XamlRoot == null)
                    {
                        this.XamlRoot = XamlUtils.RootElement;
                    }
                    // Show progress spinner here until we reached the URL Open, to handle network latency
                    ShowMessageDialogAfterDelay(this, null, LocalizationUtils.GetLocalizedString("GEM_OPEN_WEB_ON_BROWSER"));
                    await Utilities.LaunchTargetAsync(new Uri(AdobeServiceUrls.Instance.ManageStorage()));
                    CurrentMessageDialog.Hide();
                } : null;

                GalleryPage.AfterErrorDialogHiddenDelegate afterErrorDialogHidden = null;
                if (noStorage)
                {
                    afterErrorDialogHidden = () => { HomeButtonClicked(this, null); };
                }

                ShowErrorAlertDialog(SpectrumDialogType.Confirmation, title, noStorage ? new List<string>() { body, redirectBody } : body, primaryText, null, primaryActionCB, null, ErrorCodes.CREATE_NEW_DOCUMENTS_FAILED, afterErrorDialogHidden);
            }
        }

        void InitializeActiveDocumentBridgeAndNavigateToEditor(LessonData lesson = null)
        {
            // The sync-icon handler is detached before navigation so the gallery stops updating
            // its icon while the editor is shown. It is detached even when navigation doesn't
            // happen.
            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent -= ChangeCloudSyncStatusIcon;
            if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent())
            {
                if (lesson != null)
                {
                    // Documents opened from a lesson bring the gallery back to Tutorials when it
                    // loads again.
                    NavigateGalleryOnLoad = NavigateGalleryOnLoadType.Tutorials;
                }
                CloudUtilitiesBridge.Instance.CloudSyncStatusEvent -= ChangeCloudSyncStatusIcon;

                // Initialize document to create BridgeContainers and observers
                _bridgeContainer.Initialize();

                // Initialize an empty non-document ColorLibrariesBridge
                // for offline color sharing
                _colorLibrariesBridge = new ColorLibrariesBridge();

                // The color panel warm-up happens at most once. The flag is also cleared after
                // navigation.
                if (_colorPanelWarmUpPending)
                {
                    _colorPanelWarmUpPending = false;
                    _initializePanelsTask = GeminiUtils.OpenDummyUIElement(this.XamlRoot, () =>
                    {
                        return new ColorPanelContainer(_bridgeContainer, _colorLibrariesBridge, ColorPanelContainer.ColorPanelSource.Toolbar);
                    });
                }




                // EditorPage receives the container, the close callback, the panel manager, the
                // lesson (null for format-created documents), the space bridge and the color
                // libraries bridge in this order. The editor unpacks them by position.
                Tuple<BridgeContainer, Action<object>, PanelManager, LessonData, SpaceBridge, ColorLibrariesBridge> parameter = Tuple.Create(_bridgeContainer, ClosingDocumentEventHandler, _panelManager, 
                    lesson, _galleryViewContainer.GetSpaceBridge()
                    , _colorLibrariesBridge
                );
                Frame.Navigate(typeof(EditorPage), parameter, new SlideNavigationTransitionInfo() { Effect = SlideNavigationTransitionEffect.FromRight });
                // The canvas render event is sent only when an open workflow type has been set.
                if (_openAssetWorkflowType != AnalyticsWorkflowType.None)
                {
                    SendCanvasRenderAnalyticsEvent();
                }
                _colorPanelWarmUpPending = false;
            }
        }
    }
}
