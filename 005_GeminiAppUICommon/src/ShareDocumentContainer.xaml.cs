/*
 * Builds and shows the share menu for the open document and routes each menu choice to an export,
 * share or preview action. The constructor caches the document name, a shared-asset URL bridge and
 * the top bar height from app resources. ShowShareDocumentMenu then builds the item list, wraps it
 * in a popup placed relative to the top bar and hands it on through ViewNotifications for display.
 * A click on an item or on the publish-and-export button hides the popup, then either reports
 * analytics and starts the work directly or posts a notification for other views. When the popup
 * closes, the handlers are detached and the cached popup reference is cleared.
 */
using System;
using System.Collections.Generic;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using static gemini_ui.XamlUtils;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;
using Microsoft.UI.Xaml.Media;
using Path = System.IO.Path;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Each value is cast to int, stored as a list item's MenuItemType and matched again in the
    /// click switch; with QuickExport = 0 the rest run 1 to 4 in declaration order, so reordering
    /// members changes which case an item reaches.
    /// </summary>
    public enum ShareDocumentMenuItemType
    {
        QuickExport = 0,
        SaveToDevice,
        SendToIllustrator,
        ShareAsset,
        Timelapse,
    };

    public sealed partial class ShareDocumentContainer : UserControl
    {
        // Notifications
        public const string kPublishAndExportNotification = "PUBLISH_AND_EXPORT_NOTIFICATION";
        /// <summary>
        /// Posted with no payload, unlike the publish-and-export notification above, which carries
        /// this container.
        /// </summary>
        public const string kShareAssetNotification = "SHARE_ASSET_NOTIFICATION";
        public const string kPreviewTimeLapseNotification = "PREVIEW_TIME_LAPSE_NOTIFICATION";

        // To be exported
        public WriteableBitmap _bitmapToExport { get; set; } = null;

        /// <summary>
        /// Set when the menu is shown and set to null when its popup closes; the click handlers
        /// read it while the popup is still open.
        /// </summary>
        private GeminiPopup _shareDocumentMenuGeminiPopup;
        private string _documentName;
        private BridgeContainer _bridgeContainer;
        private SharedAssetURLBridge _sharedAssetURLBridge;
        /// <summary>
        /// Read once from the app-level resources in the constructor and used to place the popup
        /// relative to the top bar.
        /// </summary>
        double _topBarHeight;

        public ShareDocumentContainer(BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            // The callback receives the document bridge, strips the extension from the document
            // name (Poster.png becomes Poster) and creates the share-asset bridge for the current
            // asset.
            _bridgeContainer.DocBridge(bridge =>
            {
                _documentName = Path.GetFileNameWithoutExtension(bridge.DocumentName());
                _sharedAssetURLBridge = SharedAssetURLBridge.CreateShareAssetBridgeForCurrentAsset(bridge);
            });
            // TopBarHeight is looked up in a freshly loaded copy of the app-level resources; the
            // stored value must be a boxed double, or the unboxing cast below throws
            // InvalidCastException.
            Uri uri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
            ResourceDictionary resourceDictionary = new();
            Application.LoadComponent(resourceDictionary, uri);
            object val = resourceDictionary["TopBarHeight"];
            _topBarHeight = (double)val;

        }

        public void ShowShareDocumentMenu(FrameworkElement anchorElement)
        {
            string text = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_PUBLISH_AND_EXPORT");
            string secondaryContentProperty = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_PUBLISH_AND_EXPORT_LINE2");

            ExportViewList exportViewList = new ExportViewList(
                GetExportOptionsList(),
                text,
                secondaryContentProperty);

            // The offset is the top bar height minus the anchor's bottom edge in page coordinates:
            // with a top bar of 48 and an anchor at Y 8 that is 32 high, the offset is 48 - (8 +
            // 32) = 8.
            double verticalOffset = _topBarHeight - (XamlUtils.GetCoordinatesWRTPage(anchorElement).Y + anchorElement.ActualHeight);
            AthenaPopup popup = new AthenaPopup(
                anchorElement as Control,
                SpectrumPopoverAnimation.OpacityOnly)
            {
                PopupContent = exportViewList,
                PopupAnimation = PopupAnimation.RightSlideMargin,
                Padding = new Thickness(0, 15, 0, 0),
                VerticalOffset = verticalOffset,
                LightDismissalOption = true,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Right,
                PopupVerticalAlignment = PopupVerticalAlignment.Top,
            };

            // Paired with the false sent from ShareSelectionOptionsPopupClosed, so listeners see
            // the share popup as open until it closes.
            ViewNotifications.Notify("SHARE_POPUP_NOTIFICATION", true);
            // These three subscriptions are made for each popup, and the Closed handler removes
            // all of them, so a closed menu leaves no handlers attached.
            popup.Closed += ShareSelectionOptionsPopupClosed;

            exportViewList.ItemClick += ShareSelectionOptionsListItemClick;
            exportViewList.PublishAndExportButtonClicked += PublishAndExportButtonClickedHandler;

            // Stored so the click and close handlers reach the same popup; the show notification
            // passes it to the listener that displays popups.
            _shareDocumentMenuGeminiPopup = new GeminiPopup(popup, anchorElement, GeminiPopupType.None);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _shareDocumentMenuGeminiPopup);
        }

        private void PublishAndExportButtonClickedHandler()
        {
            
            // The click is reported to analytics before the popup is hidden.
            ShareEventsBridge.reportPublishAndExportClick();
            // Any pivot focus element is cleared before the hide notification, the same first step
            // as in ShareSelectionOptionsListItemClick.
            if (_shareDocumentMenuGeminiPopup.Popup.PivotFocusElement != null)
            {
                _shareDocumentMenuGeminiPopup.Popup.PivotFocusElement = null;
            }
            ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _shareDocumentMenuGeminiPopup);

            // The page itself is opened by whichever view receives kPublishAndExportNotification,
            // not here.
            ShowPublishAndExportPage();
        }

        /// <summary>
        /// Declared async void so SaveToDevice can be awaited from an event handler; an exception
        /// thrown there is raised on the synchronization context instead of being returned to the
        /// caller.
        /// </summary>
        private async void ShareSelectionOptionsListItemClick(ExportViewList exportViewList, int index)
        {
            if (_shareDocumentMenuGeminiPopup.Popup.PivotFocusElement != null)
            {
                _shareDocumentMenuGeminiPopup.Popup.PivotFocusElement = null;
            }

            ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _shareDocumentMenuGeminiPopup);
            // index is compared with ShareDocumentMenuItemType values, the same integers each list
            // item stores in MenuItemType; an index that matches no case does nothing beyond
            // hiding the popup.
            switch (index)
            {
                case (int)ShareDocumentMenuItemType.QuickExport:
                    {
                        // Quick export only records the click; its list item is collapsed in
                        // GetExportOptionsList.
                        ShareEventsBridge.reportQuickExportClick();
                        break;
                    }

                case (int)ShareDocumentMenuItemType.SendToIllustrator:
                    {
                        ShareEventsBridge.reportSendToIllustratorClick(AnalyticsSubEventType.SendToIllustrator);
                        ShareExportToDesktopApplication exportToDesktopApp = new ShareExportToDesktopApplication();
                        exportToDesktopApp.sentToDesktopApplicationAsync(_bridgeContainer, ShareToDesktopAppType.ShareToILST);
                        break;
                    }

                case (int)ShareDocumentMenuItemType.SaveToDevice:
                    {
                        // Records the same quick-export analytics event, then saves under the
                        // document name with leading whitespace trimmed, the default quick-export
                        // format from app settings and the quality string High.
                        ShareEventsBridge.reportQuickExportClick();
                        ExportUtilities exportUtility = new ExportUtilities();
                        await exportUtility.SaveToDevice(_documentName.TrimStart(), AppSettingsBridge.GetQuickExportDefaultFileFormat(), "High", _bridgeContainer);
                        break;
                    }

                case (int)ShareDocumentMenuItemType.ShareAsset:
                    {
                        // Sharing a link and previewing the timelapse are both carried out by the
                        // views that listen for these notifications.
                        ViewNotifications.Notify(kShareAssetNotification);
                        ShareEventsBridge.reportShareLinkClick();
                        break;
                    }
                case (int)ShareDocumentMenuItemType.Timelapse:
                    {
                        ViewNotifications.Notify(kPreviewTimeLapseNotification);
                        break;
                    }
            }
        }

        private void ShareSelectionOptionsPopupClosed(object sender, RoutedEventArgs e)
        {
            // The handlers are detached from whatever content the popup holds, found by a type
            // test; if that content is not an ExportViewList, only the Closed handler is removed.
            if (_shareDocumentMenuGeminiPopup.Popup.PopupContent is ExportViewList exportViewList)
            {
                exportViewList.ItemClick -= ShareSelectionOptionsListItemClick;
                exportViewList.PublishAndExportButtonClicked -= PublishAndExportButtonClickedHandler;
            }

            _shareDocumentMenuGeminiPopup.Popup.Closed -= ShareSelectionOptionsPopupClosed;
            // The reference stays null until ShowShareDocumentMenu builds the next popup.
            _shareDocumentMenuGeminiPopup = null;
            ViewNotifications.Notify("SHARE_POPUP_NOTIFICATION", false);
        }

        private void ShowPublishAndExportPage()
        {
            // Passes this container as the payload so the receiver can reach it.
            ViewNotifications.Notify(kPublishAndExportNotification, this);
        }

        /// <summary>
        /// Items are built in display order: quick export, save to device, send to a desktop
        /// application when that feature is available, share asset only when HasOwnership returns
        /// true, and timelapse preview when the timelapse feature is enabled and the document has a
        /// timelapse video. For example, an owned document with no timelapse video and the send
        /// feature on yields four items, the first of them collapsed.
        /// </summary>
        private List<ExportViewListItem> GetExportOptionsList()
        {
            var listItems = new List<ExportViewListItem>();

            var quickExport = new ExportViewListItem
            {
                Content = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_QUICK_EXPORT"),
                SecondaryContentProperty = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_QUICK_EXPORT_LINE2"),
                Source = new Uri("ms-appx:///Assets/ShareMode/QuickExport.png"),
                MenuItemType = (int)ShareDocumentMenuItemType.QuickExport
            };
            AutomationProperties.SetAutomationId(quickExport, "GEMShareViewQuickExportButton");
            // The Raw accessibility view keeps this item out of the control and content views of
            // UI Automation; with the Collapsed visibility set below, the item stays in the list
            // but is neither shown nor exposed.
            AutomationProperties.SetAccessibilityView(quickExport, AccessibilityView.Raw);
            listItems.Add(quickExport);
            quickExport.Visibility = Visibility.Collapsed;

            // Uses the same title and icon as quick export and differs only in its second line and
            // its MenuItemType.
            var exportToDevice = new ExportViewListItem
            {
                Content = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_QUICK_EXPORT"),
                SecondaryContentProperty = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_SAVE_TO_DEVICE"),
                Source = new Uri("ms-appx:///Assets/ShareMode/QuickExport.png"),
                MenuItemType = (int)ShareDocumentMenuItemType.SaveToDevice,
            };
            AutomationProperties.SetAutomationId(exportToDevice, "GEMShareViewSaveToDeviceButton");
            listItems.Add(exportToDevice);

            if (FeatureAvailabilityBridge.SendToIllustrator())
            {
                var sendToDesktopApp = new ExportViewListItem
                {
                    Content = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_OPEN_A_COPY"),
                    SecondaryContentProperty = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_SEND_TO_ILLUSTRATOR_DESKTOP"),
                    Source = new Uri("ms-appx:///Assets/ShareMode/SendToIllustrator.png"),
                    MenuItemType = (int)ShareDocumentMenuItemType.SendToIllustrator
                };
                AutomationProperties.SetAutomationId(sendToDesktopApp, "GEMShareViewSendToIllustratorButton");
                listItems.Add(sendToDesktopApp);
            }

            // DocBridge is used here in its value-returning form; the result decides whether the
            // share-asset item is offered.
            bool hasOwnership = _bridgeContainer.DocBridge(bridge => bridge.HasOwnership());
            if (hasOwnership)
            {
                var shareForReview = new ExportViewListItem
                {
                    Content = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_SHARE_ASSET"),
                    SecondaryContentProperty = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_SHARE_ASSET_LINE2"),
                    Source = new Uri("ms-appx:///Assets/ShareMode/ShareForReview.png"),
                    MenuItemType = (int)ShareDocumentMenuItemType.ShareAsset,
                };

                // The separator border is shown only when the timelapse item is also added below,
                // because both checks use the same condition.
                if (FeatureAvailabilityBridge.EnableTimelapseOnARM64()
                    && _bridgeContainer.DocBridge(bridge => bridge.DocumentHasTimelapseVideo())) {
                    shareForReview.SeparatingBorderProperty = Visibility.Visible;
                }

                AutomationProperties.SetAutomationId(shareForReview, "GEMShareViewShareAssetButton");
                listItems.Add(shareForReview);
            }

            // This is the same test as for the separator above, evaluated again through the
            // document bridge.
            if (FeatureAvailabilityBridge.EnableTimelapseOnARM64() && _bridgeContainer.DocBridge(bridge => bridge.DocumentHasTimelapseVideo()))
            {
                var previewTimelapseVideo = new ExportViewListItem
                {
                    Content = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_TIMELAPSE"),
                    SecondaryContentProperty = LocalizationUtils.GetLocalizedString("GEM_SHARE_MENU_TIMELAPSE_LINE2"),
                    Source = new Uri("ms-appx:///Assets/ShareMode/Timelapse.png"),
                    MenuItemType = (int)ShareDocumentMenuItemType.Timelapse,
                };
                listItems.Add(previewTimelapseVideo);
            }


            return listItems;
        }
    }
}
