/*
 * Handles the gallery page's popups and dialogs: the recovery-failure dialog, toasts, the touch
 * and keyboard shortcut maps, the stylus pressure curve editor, upgrade and premium popups, and
 * the cloud sync popover with its scrim. Most entry points either build a popup, keep it in a page
 * field and clear that field when it closes, or pass the work on to a bridge or to
 * ViewNotifications. The two shortcut maps share one lifecycle: a null field lets a map open with
 * a 0 to 1 opacity fade, and Escape or the map's closed event fades it back out, after which the
 * popup closes and both fields are nulled. The page also serves as the app settings delegate,
 * sending feature flags and feature levels to FeatureSetCommandsBridge.
 */
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Threading.Tasks;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Size = Windows.Foundation.Size;
using Windows.System;
using Windows.Storage;
using Microsoft.UI.Xaml.Data;
using Windows.Storage.Pickers;
using WinRT.Interop;
using Microsoft.Windows.Storage.Pickers;
using gemini_uwp_bridge;
using gemini_ui;

namespace GeminiAppUICommon
{
    public sealed partial class GalleryPage : Page, IAppSettingsDelegate
    {
        /// <summary>
        /// Hides the initialization spinner, then builds one modal dialog whose buttons depend on
        /// the status. A fatal failure gets only a retry button. Otherwise Retry is the primary
        /// button, and Discard is added as the secondary button only when CanDiscardChanges is
        /// true.
        /// </summary>
        async private void OnRecoveryFailed(RecoveryFailedStatus recoveryFailedStatus)
        {
            await HideAppInitializationSpinnerDialog();

            // Declared before construction so the button lambdas can capture it and call Hide. The
            // lambdas only run on a click, which comes after the assignment has completed.
            Dialog retryRecoveryDialog = null;

            if (recoveryFailedStatus.IsFatalFailure)
            {
                // Fatal path: a single button hides the dialog and calls Retry directly, without
                // showing the spinner again as the non-fatal retry does.
                retryRecoveryDialog = new Dialog(
                  dialogType: SpectrumDialogType.Modal,
                  title: LocalizationUtils.GetLocalizedString("GEM_RECOVERY_FAILED_FATALLY_DIALOG_TITLE"),
                  content: LocalizationUtils.GetLocalizedString("GEM_RECOVERY_FAILED_FATALLY_DIALOG_DESCRIPTION"),
                  primaryButtonText: LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_RECOVERY_FAILED_ALERT_ACTION"),
                  secondaryButtonText: null,
                  tertiaryButtonText: null,
                  primaryButtonAction: (senderDialog, e) =>
                  {
                      if (recoveryFailedStatus != null)
                      {
                          retryRecoveryDialog.Hide();

                          recoveryFailedStatus.Retry();
                      }
                  },
                  secondaryButtonAction: null,
                  tertiaryButtonAction: null
                  );
            }
            else
            {
                // CanDiscardChanges true with IsGenericError true gives the generic text, with
                // ErrorCode() put into its format placeholder. CanDiscardChanges true with
                // IsGenericError false gives the plain description. CanDiscardChanges false gives
                // the no-discard text whatever IsGenericError is.
                var descriptionText = (recoveryFailedStatus.CanDiscardChanges)
                    ? (recoveryFailedStatus.IsGenericError)
                        ? String.Format(LocalizationUtils.GetLocalizedString("GEM_RECOVERY_FAILED_GENERIC_DIALOG_DESCRIPTION"), recoveryFailedStatus.ErrorCode())
                        : LocalizationUtils.GetLocalizedString("GEM_RECOVERY_FAILED_DIALOG_DESCRIPTION")
                        : LocalizationUtils.GetLocalizedString("GEM_RECOVERY_FAILED_NO_DISCARD_DIALOG_DESCRIPTION");

                // These stay null when discarding is not allowed, so the dialog gets neither
                // secondary button text nor a secondary action.
                string secondaryButtonText = null;
                EventHandler<RoutedEventArgs> secondaryButtonHandler = null;

                if (recoveryFailedStatus.CanDiscardChanges)
                {
                    secondaryButtonText = LocalizationUtils.GetLocalizedString("GEM_RECOVERY_FAILED_DIALOG_CANCEL_ACTION");
                    secondaryButtonHandler = (senderDialog, e) =>
                    {
                        {
                            if (recoveryFailedStatus != null)
                            {
                                retryRecoveryDialog.Hide();

                                // The spinner comes back with the recovery activity label before
                                // Discard starts. If recovery fails again and this method runs,
                                // the spinner is hidden at its top.
                                ShowAppInitializationSpinnerDialog();
                                UpdateAppInitializationSpinnerDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_RECOVERY_ACTIVITY_VIEW_LABEL"));
                                recoveryFailedStatus.Discard();
                            }
                        }
                    };
                }

                retryRecoveryDialog = new Dialog(
                    dialogType: SpectrumDialogType.Modal,
                    title: recoveryFailedStatus.IsGenericError
                        ? LocalizationUtils.GetLocalizedString("GEM_RECOVERY_FAILED_GENERIC_DIALOG_TITLE")
                        : LocalizationUtils.GetLocalizedString("GEM_RECOVERY_FAILED_DIALOG_TITLE"),
                    content: descriptionText,
                    primaryButtonText: LocalizationUtils.GetLocalizedString("GEM_RECOVERY_FAILED_DIALOG_RETRY_ACTION"),
                    secondaryButtonText: secondaryButtonText,
                    tertiaryButtonText: null,
                    primaryButtonAction: (senderDialog, e) =>
                    {
                        {
                            if (recoveryFailedStatus != null)
                            {
                                retryRecoveryDialog.Hide();
                                // Same spinner sequence as the discard path, but it ends in Retry.
                                ShowAppInitializationSpinnerDialog();
                                UpdateAppInitializationSpinnerDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_RECOVERY_ACTIVITY_VIEW_LABEL"));
                                recoveryFailedStatus.Retry();
                            }
                        }
                    },
                    secondaryButtonAction: secondaryButtonHandler,
                    tertiaryButtonAction: null
                    );
            }

            try
            {
                // The returned task is not awaited here. The catch sees exceptions raised while
                // the show call starts and logs them under RetryRecoveryDialogError.
                DialogManager.GetInstance().ShowAsync(retryRecoveryDialog);
            }
            catch (Exception e)
            {
                LogUtil.LogException(ErrorCodes.RetryRecoveryDialogError, e.Message);
            }
        }

        /// <summary>
        /// Arguments that are not a ToastItem are ignored. The top bar's current ActualHeight is
        /// passed so the toast manager receives the space taken by the bar at show time.
        /// </summary>
        private void ShowToast(object toastItem)
        {
            if (toastItem is ToastItem)
            {
                _toastManager.ShowToast(toastItem as ToastItem, _galleryTopBarContainer.ActualHeight);
            }
        }

        private void HideToast(object toastText)
        {
            _toastManager.HideToast(toastText);
        }

        /// <summary>
        /// Drops the bridge container reference when a document closes, so later users of
        /// _bridgeContainer can see null.
        /// </summary>
        private void ClosingDocumentEventHandler(object sender)
        {
            _bridgeContainer = null;
        }

        /// <summary>
        /// Resolves the path to a storage item, then starts a single-file picker tied to this
        /// page's app window.
        /// </summary>
        private async Task ShowFileShareUIAsync(string psdPath)
        {
            IStorageItem file = await StorageFile.GetFileFromPathAsync(psdPath);

            var picker = new Microsoft.Windows.Storage.Pickers.FileOpenPicker(XamlRoot.ContentIslandEnvironment.AppWindowId);

            picker.PickSingleFileAsync();
        }

        /// <summary>
        /// Opens the touch shortcut map at most once. Further calls do nothing while
        /// _touchShortcutMapPopup is non-null. The sender becomes the popup's ParentElement when it
        /// is a UIElement, and null otherwise.
        /// </summary>
        public void ViewTouchShortcutMap(object sender)
        {
            if (_touchShortcutMapPopup == null)
            {
                _touchShortcutMap = new TouchShortcutMap(new TouchShortcutMapDataSource());
                _touchShortcutMap.PreviewKeyDown += TouchShortcutMapPreviewKeyDown;
                _touchShortcutMap.TouchShortcutMapClosedEvent += HideTouchShortcutMap;

                _touchShortcutMapPopup = new AppPopup
                {
                    Child = _touchShortcutMap,
                    XamlRoot = this.XamlRoot,
                    IsOpen = true,
                    HorizontalOffset = 0,
                    VerticalOffset = 0,
                    ParentElement = sender as UIElement
                };

                // Fades opacity from 0 to 1 over a duration of 200. HideTouchShortcutMap runs the
                // reverse fade.
                _touchShortcutMap.AnimateDoubleProperty("(UIElement.Opacity)", 0, 1, 200).Begin();
            }
        }

        private void TouchShortcutMapPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Escape)
            {
                // Unsubscribes before hiding, so a second Escape during the fade-out does not
                // start another fade. The closed-event handler is removed inside
                // HideTouchShortcutMap.
                _touchShortcutMap.PreviewKeyDown -= TouchShortcutMapPreviewKeyDown;
                HideTouchShortcutMap();
            }
        }

        /// <summary>
        /// Reached from Escape or from the map's closed event. Both fields stay set until the
        /// fade-out completes, so ViewTouchShortcutMap cannot open a second map during the fade.
        /// </summary>
        private void HideTouchShortcutMap()
        {
            if (_touchShortcutMap != null)
            {
                _touchShortcutMap.TouchShortcutMapClosedEvent -= HideTouchShortcutMap;
                var storyboard = _touchShortcutMap.AnimateDoubleProperty("(UIElement.Opacity)", 1, 0, 200);

                storyboard.Completed += (object sender, object e) =>
                {
                    // The popup closes only once opacity has reached 0. Clearing both fields lets
                    // ViewTouchShortcutMap open a new map.
                    _touchShortcutMapPopup.IsOpen = false;
                    _touchShortcutMap = null;
                    _touchShortcutMapPopup = null;
                };

                storyboard.Begin();
            }
        }

        /// <summary>
        /// Follows the touch shortcut map's open and close pattern, using the editor workflow's
        /// keyboard shortcut data and its own pair of fields.
        /// </summary>
        public void ViewKeyboardShortcutMap(object sender)
        {
            if (_keyboardShortcutMapPopup == null)
            {
                _keyboardShortcutMap = new KeyboardShortcutMap(new KeyboardShortcutMapDataSource(KeyboardShortcutWorkflow.Editor));
                _keyboardShortcutMap.PreviewKeyDown += KeyboardShortcutMapPreviewKeyDown;
                _keyboardShortcutMap.KeyboardShortcutMapClosedEvent += HideKeyboardShortcutMap;

                _keyboardShortcutMapPopup = new gemini_ui.AppPopup
                {
                    Child = _keyboardShortcutMap,
                    XamlRoot = this.XamlRoot,
                    IsOpen = true,
                    HorizontalOffset = 0,
                    VerticalOffset = 0,
                    ParentElement = sender as UIElement
                };

                _keyboardShortcutMap.AnimateDoubleProperty("(UIElement.Opacity)", 0, 1, 200).Begin();
            }
        }

        private void KeyboardShortcutMapPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Escape)
            {
                // Removed before hiding for the same reason as in the touch map: a repeated Escape
                // during the fade-out does not start another fade.
                _keyboardShortcutMap.PreviewKeyDown -= KeyboardShortcutMapPreviewKeyDown;
                HideKeyboardShortcutMap();
            }
        }

        private void HideKeyboardShortcutMap()
        {
            if (_keyboardShortcutMap != null)
            {
                _keyboardShortcutMap.KeyboardShortcutMapClosedEvent -= HideKeyboardShortcutMap;
                var storyboard = _keyboardShortcutMap.AnimateDoubleProperty("(UIElement.Opacity)", 1, 0, 200);

                storyboard.Completed += (object sender, object e) =>
                {
                    // Closes and clears only after the fade-out finishes, which re-enables
                    // ViewKeyboardShortcutMap.
                    _keyboardShortcutMapPopup.IsOpen = false;
                    _keyboardShortcutMap = null;
                    _keyboardShortcutMapPopup = null;
                };

                storyboard.Begin();
            }
        }

        /// <summary>
        /// Each of these three creates a new popup on every call and keeps no page field, unlike
        /// the shortcut maps and the pressure curve editor.
        /// </summary>
        public void ShowUpcomingFeaturesPopup(object sender)
        {
            new UpcomingFeaturesPopup(false, sender).Show();
        }

        public void UpgradeFeatures(string upgradePageSource)
        {
            new PaywallPopup(upgradePageSource).Show();
        }

        public void ViewPremiumFeatures(string premiumPageSource, object sender)
        {
            new PremiumFeaturesPopup(premiumPageSource, sender).Show();
        }

        /// <summary>
        /// Only a weak reference is kept. Whether the field is null, not whether its target is
        /// still alive, decides if a new editor may open. The dismissed handler clears the field.
        /// </summary>
        public void AdjustPressureSensitivity(object sender)
        {
            if (_weakStylusPressureCurvePopup == null)
            {
                var stylusPressureCurvePopup = new StylusPressureCurveEditorPopup(sender);
                _weakStylusPressureCurvePopup = new WeakReference(stylusPressureCurvePopup);

                stylusPressureCurvePopup.StylusPressureCurveEditorPopupDismissedEvent += StylusPressureCurveEditorPopupDismissed;
                stylusPressureCurvePopup.Show();
            }
        }

        private void StylusPressureCurveEditorPopupDismissed(StylusPressureCurveEditorPopup popup)
        {
            // Unsubscribes the page from the popup's event and nulls the field, so
            // AdjustPressureSensitivity can open a new editor.
            popup.StylusPressureCurveEditorPopupDismissedEvent -= StylusPressureCurveEditorPopupDismissed;
            _weakStylusPressureCurvePopup = null;
        }

        public void FeatureFlagToggled(string featureID, bool value)
        {
            // Passes the single feature override straight to the bridge.
            FeatureSetCommandsBridge.OverrideAvailability(featureID, value);
        }

        public void FeatureLevelSelected(InternalAppSettingsFeatureLevel featureLevel)
        {
            // Maps each of the three settings levels to the bridge's FeatureLevel of the same
            // name. Any other value is ignored.
            switch (featureLevel)
            {
                case InternalAppSettingsFeatureLevel.Internal:
                    FeatureSetCommandsBridge.SetFeatureLevel(FeatureLevel.Internal);
                    break;
                case InternalAppSettingsFeatureLevel.Prerelease:
                    FeatureSetCommandsBridge.SetFeatureLevel(FeatureLevel.Prerelease);
                    break;
                case InternalAppSettingsFeatureLevel.Retail:
                    FeatureSetCommandsBridge.SetFeatureLevel(FeatureLevel.Retail);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// These four delegate members report both experimental vector options as disabled and do
        /// nothing when tapped.
        /// </summary>
        public bool EnableExperimentalSimplifyVectors()
        {
            return false;
        }

        public void SimplifyVectorLayersTapped()
        {
        }

        public bool EnableExperimentalDeleteVectors()
        {
            return false;
        }

        public void DeleteComplexVectorLayersTapped()
        {
        }

        private void SettingsButtonClick(object sender, RoutedEventArgs e)
        {
            // A sender that is not a ButtonBase is passed to the notification as null.
            var settingsButton = sender as ButtonBase;
            ViewNotifications.Notify(kShowSettingsPage, settingsButton);
        }

        /// <summary>
        /// Builds a description of the current cloud sync state. It shows the description as a
        /// popover anchored to the clicked control only if the view reports itself displayable.
        /// </summary>
        private void CurrentCloudSyncButtonClick(object sender, RoutedEventArgs e)
        {
            var cloudSyncHeaderView = new CloudSyncDescriptionView();
            var cloudSyncStatus = CloudUtilitiesBridge.Instance.GetCloudSyncStatus();

            switch (cloudSyncStatus)
            {
                case CloudSyncStatus.notStarted:
                    // notStarted is shown as not started, or, when _notStartedShowsAsDisconnected
                    // is false, as synchronized with a checkmark icon.
                    if (_notStartedShowsAsDisconnected)
                    {
                        cloudSyncHeaderView.SetCloudStatusDescription(LocalizationUtils.GetLocalizedString("GEM_CLOUD_SYNC_STATUS_NOTSTARTED"), null);
                    }
                    else
                    {
                        cloudSyncHeaderView.SetCloudStatusDescription(LocalizationUtils.GetLocalizedString("GEM_CLOUD_MENU_SYNCHRONIZED"), "ms-appx:///gemini_ui/Assets/Home/circle_checkmark.png");
                    }
                    break;
                case CloudSyncStatus.forceOfflineEnabled:
                case CloudSyncStatus.offline:
                    cloudSyncHeaderView.SetCloudStatusDescription(LocalizationUtils.GetLocalizedString("GEM_CLOUD_MENU_OFFLINE"), null);
                    break;
                case CloudSyncStatus.inProgress:
                    cloudSyncHeaderView.SetCloudStatusDescription(LocalizationUtils.GetLocalizedString("GEM_CLOUD_MENU_INPROGRESS"), null);
                    break;
                case CloudSyncStatus.errorQuotaExceeded:
                    cloudSyncHeaderView.SetCloudStatusDescription(LocalizationUtils.GetLocalizedString("GEM_CLOUD_MENU_ERROR_QUOTA_EXCEEDED"), null);
                    break;
                case CloudSyncStatus.errorOther:
                case CloudSyncStatus.errorExporting:
                    cloudSyncHeaderView.SetCloudStatusDescription(LocalizationUtils.GetLocalizedString("GEM_CLOUD_MENU_ERROR"), null);
                    break;
                // Any other status sets no description, and the popover then appears only if
                // isDisplayable is already true.
                default:
                    break;
            }

            if (cloudSyncHeaderView.isDisplayable)
            {
                // The scrim opens before the popover. Nothing in this method closes it;
                // HideScrimPopup does that.
                ShowScrimPopup();

                _cloudSyncPopup = new AthenaPopup(
                    sender as Control,
                    SpectrumPopover.SpectrumPopoverAnimation.OpacityOnly
                );

                _cloudSyncPopup.PopupContent = cloudSyncHeaderView;
                _cloudSyncPopup.Padding = new Thickness(0, 0, 0, 0);
                _cloudSyncPopup.VerticalOffset = 4;
                // Light dismissal is off, so clicking outside does not close the popover by that
                // route.
                _cloudSyncPopup.LightDismissalOption = false;
                _cloudSyncPopup.PopupVerticalAlignment = PopupVerticalAlignment.Bottom;
                _cloudSyncPopup.PopupHorizontalAlignment = PopupHorizontalAlignment.Center;

                // Clearing the field on close stops later code from reaching a closed popover
                // through _cloudSyncPopup.
                _cloudSyncPopup.Closed += (sender1, e1) =>
                {
                    _cloudSyncPopup = null;
                };

                // The popover is not opened here. It is wrapped with its anchor and posted as
                // SHOW_POPUP_NOTIFICATION, and then the navigation analytics event is sent.
                var gp = new GeminiPopup(_cloudSyncPopup, sender as FrameworkElement, GeminiPopupType.None);
                ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", gp);
                SendAnalyticsEventForNavigation(AnalyticsSubEventType.Icon);
            }
        }

        private void ShowScrimPopup()
        {
            _scrimPopup.IsOpen = true;
        }

        private void HideScrimPopup()
        {
            _scrimPopup.IsOpen = false;
        }

        /// <summary>
        /// Builds a transparent rectangle sized from XamlUtils page width and height and puts it in
        /// a popup. It must run before ShowScrimPopup or HideScrimPopup, both of which use
        /// _scrimPopup.
        /// </summary>
        private void SetupScrimPopup()
        {
            _scrimPopupContentRectangle = new Rectangle
            {
                Fill = new SolidColorBrush
                {
                    Color = Colors.Transparent
                }
            };

            _scrimPopup = new AppPopup()
            {
                HorizontalOffset = 0,
                VerticalOffset = 0,
                Child = _scrimPopupContentRectangle,
                XamlRoot = this.XamlRoot
            };

            _scrimPopupContentRectangle.Width = XamlUtils.PageWidth;
            _scrimPopupContentRectangle.Height = XamlUtils.PageHeight;
        }

        private void HandleAppShutdown(bool isAppShuttingDown)
        {
            // Exits the app only when shutdown is requested and the frame is still showing
            // GalleryPage.
            if (isAppShuttingDown && this.Frame.CurrentSourcePageType == typeof(GalleryPage))
            {
                XamlUtils.ExitCurrentApp();
            }
        }

        private void GalleryPageDragOverHandler(object sender, DragEventArgs e)
        {
            // Marks drag-over as handled and hides the drag glyph and caption.
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
        }

        /// <summary>
        /// One-shot request: after a Tour or Tutorials navigation it is reset to None, so a later
        /// call does not repeat it. None and any unlisted value return early and leave it
        /// unchanged.
        /// </summary>
        private void NavigateOnLoad()
        {
            switch (NavigateGalleryOnLoad)
            {
                case NavigateGalleryOnLoadType.Tour:
                    // The flag is set before the walkthrough notification is posted, so it is
                    // already set when that notification is handled.
                    GalleryViewContainer.StartInteractiveTourFromHomeOrEditor = true;
                    ViewNotifications.Notify("OPEN_LEARN_WALK_THROUGH_FROM_HOME", WalkThroughVariant.Landing);
                    break;
                case NavigateGalleryOnLoadType.Tutorials:
                    ViewNotifications.Notify(
                        "NAVIGATE_GALLERY_NOTIFICATION",
                        new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Learn)
                    );
                    break;
                case NavigateGalleryOnLoadType.None:
                default:
                    return;
            }
            NavigateGalleryOnLoad = NavigateGalleryOnLoadType.None;
            return;
        }

        private void CloudSyncImageTooltipOpened(object sender, RoutedEventArgs e)
        {
            // The tooltip text is looked up again from localization each time the tooltip opens.
            _cloudSyncImageTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_CLOUD_SYNC_IMAGE_TOOLTIP");
        }

        private void UserAvatarTooltipOpened(object sender, RoutedEventArgs e)
        {
            _userAvatarTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_USER_AVATAR__SETTINGS_TOOLTIP");
        }

        private void AutomationTestTooltipOpened(object sender, RoutedEventArgs e)
        {
            _performanceAutomationButtonTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_AUTOMATION_BUTTON_TOOLTIP");
        }

        public void SetHwnd(nint hwnd)
        {
            // Stores the window handle in the shared XamlUtils.Hwnd.
            XamlUtils.Hwnd = hwnd;
        }
    }
}
