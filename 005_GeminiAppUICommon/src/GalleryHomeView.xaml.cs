/*
 * Builds and runs a home screen user control that sizes a banner, a strip of recent formats and a
 * grid of recent documents to the width the host gives it, and turns document taps and menu picks
 * into cloud operations and app-wide notifications. The host calls UpdateHomeView whenever the
 * size changes. Loaded hooks the documents data source's insert, delete, move and reload events
 * into the embedded DocumentBrowser, and Unloaded unhooks them; the _canLoad flag keeps each hook
 * and unhook from running twice. A document tap either closes an open menu, shows an offline
 * notice, or posts an open notification. The more button builds a menu whose row positions equal
 * MoreActionItemTypeForAsset values, hides rows according to document state and feature flags, and
 * sends each pick to a rename, pin, delete, duplicate, export, share, version, copy or report
 * flow, with an AsyncProgressBridge reporting when the operation finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.Graphics.Display;
using Windows.System;
using Windows.System.Threading;
using Windows.UI.Core;
using Windows.UI.ViewManagement;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using gemini_ui;
using gemini_uwp_bridge;
using Windows.Graphics;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Net.Http;
using Microsoft.UI.Dispatching;
using Adobe.SpectrumComponents.Controls;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;


#pragma warning disable CS0649 // variables not assigned

namespace GeminiAppUICommon
{
    public sealed partial class GalleryHomeView : UserControl
    {
        /// <summary>
        /// Page widths below 694 collapse the what's new panel, and the recent formats container
        /// then takes the whole inner width with no panel subtracted.
        /// </summary>
        private const uint kminWidthForWhatsNew = 694;
        /// <summary>
        /// Upper bound on the width used for the formats container, the banners and the recents
        /// area; wider views are laid out as if they were exactly 1296 wide.
        /// </summary>
        private const uint kHomeViewMaxWidth = 1296;
        private const double kbannerMinHeight = 300;
        /// <summary>
        /// Share of the page height below the top bar that a banner takes: (page height -
        /// kTopBarHeight) * 0.43.
        /// </summary>
        private const double kPercentBannerHeight = 0.43;
        /// <summary>
        /// Page widths below 500 collapse both banner images, so the banners show only their text.
        /// </summary>
        private const uint kminWidthForBannerImage = 500;
        /// <summary>
        /// Subtracted from the page height before the banner share is applied, so the banner is
        /// sized against the space under the top bar only.
        /// </summary>
        private const int kTopBarHeight = 81;

        /// <summary>
        /// Horizontal gap between the more button and its menu popup; the menu popup sets its
        /// vertical offset to zero.
        /// </summary>
        private const double kPopupHorizontalOffset = 4;
        private const double kPopupVerticalOffset = 4;
        /// <summary>
        /// Each value is also the position of its row in the list that ContextualMenuForAsset
        /// builds. ChangeVisibility calls and the cast of the ItemClick index both depend on the
        /// two orders staying identical, so reordering either one makes a row hide or run the wrong
        /// action.
        /// </summary>
        public enum MoreActionItemTypeForAsset
        {
            Rename = 0,
            ExportAsPsd = 1,
            Duplicate = 2,
            Move = 3,
            CopyTo = 4,
            /// <summary>
            /// This is the row labelled unpin; choosing it unpins the asset.
            /// </summary>
            MakeAvailableOnline = 5,
            /// <summary>
            /// This is the row labelled pin; choosing it pins the asset and shows a cancellable
            /// spinner while the download runs.
            /// </summary>
            MakeAvailableOffline = 6,
            Delete = 7,
            ShareLink = 8,
            Version = 9,
            /// <summary>
            /// This row is added only when the report abuse feature flag is on, so index 10 exists
            /// only then and is toggled only behind the same check.
            /// </summary>
            ReportAbuse = 10,
        }
        /// <summary>
        /// Payload of the open selected document notification: the tapped index plus the analytics
        /// workflow, which this view always sets to Home.
        /// </summary>
        public struct OpenAssetIndexAndWorkflow
        {
            public AnalyticsWorkflowType workflowType { get; set; }
            public int index { get; set; }
        }
        /// <summary>
        /// These are notification names used with ViewNotifications. This class posts the export,
        /// open, suspended open, share link and version names, and subscribes to the maintain
        /// scroll name in its constructor.
        /// </summary>
        public const string kDocumentBrowserExportDocumentNotification = "DOCUMENT_BROWSER_EXPORT_DOCUMENT_NOTIFICATION";
        public const string kDocumentBrowserOpenSelectedDocumentNotification = "DOCUMENT_BROWSER_OPEN_SELECTED_DOCUMENT_NOTIFICATION";
        public const string kDocumentBrowserOpenSelectedDocumentWithSyncStatusSuspendedNotification = "DOCUMENT_BROWSER_OPEN_SELECTED_DOCUMENT_SYNC_STATUS_SUSPENDED_NOTIFICATION";
        public const string kDocumentBrowserOpenSelectedSharedDocumentNotification = "DOCUMENT_BROWSER_OPEN_SELECTED_SHARED_DOCUMENT_NOTIFICATION";
        public const string kDocumentBrowserOpenSelectedFolderNotification = "DOCUMENT_BROWSER_OPEN_SELECTED_FOLDER_NOTIFICATION";
        public const string kDocumentBrowserShareLinkNotification = "DOCUMENT_BROWSER_SHARE_LINK_NOTIFICATION";
        public const string kDocumentBrowserVersionNotification = "DOCUMENT_BROWSER_VERSION_NOTIFICATION";
        public const string kDocumentCreatedFromFormat = "DOCUMENT_CREATED_FROM_FORMAT_NOTIFICATION";
        public const string kOpenLearnWalkThroughFromHome = "OPEN_LEARN_WALK_THROUGH_FROM_HOME";
        public const string kShouldMaintainScrollPositionNotification = "SHOULD_MAINTAIN_SCROLL_NOTIFICATION";
        public const string kDocumentBrowserOpenDocumentURINotification = "DOCUMENT_BROWSER_OPEN_DOCUMENT_URI_NOTIFICATION";
        public const string kDocumentBrowserCancelOpenDocumentURINotification = "DOCUMENT_BROWSER_CANCEL_OPEN_DOCUMENT_URI_NOTIFICATION";
        public const ulong kMaxUniqueDocumentMapSize = 8;

        /// <summary>
        /// Layout inputs from the most recent UpdateHomeView call, reused by the banner, recents
        /// and recent formats sizing methods.
        /// </summary>
        private double _homeViewWidth;
        /// <summary>
        /// The _previous* fields hold what UpdateHomeView computed last time, so it can skip
        /// rebuilding the format strip when nothing relevant changed.
        /// </summary>
        private double _previousNewDocumentContainerWidth;
        private double _previousPresetCount;
        private double _homeViewLeftRightMargin;
        private double _presetWidth;
        private double _previousPresetWidth;
        private int _presetCount;

        /// <summary>
        /// Orientation seen at the last layout pass; a change forces the format strip to lay out
        /// again even when the width did not change.
        /// </summary>
        private DisplayOrientations _previousOrientation;

        /// <summary>
        /// True from the moment the contextual menu is built until its popup closes or a tap closes
        /// it; while true, the next tap or more button press only closes the menu.
        /// </summary>
        private bool _isContextualMenuOpen;
        /// <summary>
        /// Set by the maintain scroll notification and consumed once: the next reload restores the
        /// scroll position and then clears the flag.
        /// </summary>
        private bool _maintainScrollPosition;
        /// <summary>
        /// Vertical offset captured when a document is tapped, which
        /// ScrollRecentDocumentsToPosition restores after a full reload.
        /// </summary>
        private double _scrollViewerPosition;

        /// <summary>
        /// True while the view is detached. Loaded attaches handlers only when it is true and
        /// Unloaded detaches only when it is false, so repeated Loaded or Unloaded events do not
        /// add or remove handlers twice.
        /// </summary>
        private bool _canLoad = true;

        /// <summary>
        /// Once this many unique documents have been opened, SetBannerState stops showing the tour
        /// banner.
        /// </summary>
        private const ulong kUniqueDocumentOpenedToDismissHomeTourBanner = 4;
        /// <summary>
        /// Once this many unique documents have been opened, SetBannerState hides both banners.
        /// </summary>
        private const ulong kUniqueDocumentOpenedToDismissHomeLiveStreamBanner = 8;
        private const ulong kUniqueDocumentOpenedToDismisswhatsNew = 8;

        private gemini_ui.DocumentBrowser _documentBrowser = null;
        private gemini_ui.IDocumentsDataSource _documentsDataSource = null;
        private gemini_ui.IFormatPickerDataSource _formatsDataSource = null;
        private gemini_ui.HomeRecentFormats _homeRecentFormatView = null;
        /// <summary>
        /// Anchor element of the last contextual menu or offline popup, recorded when either is
        /// shown.
        /// </summary>
        private Microsoft.UI.Xaml.FrameworkElement _popupPivotElement = null;
        /// <summary>
        /// Wrapper of the open contextual menu, passed in hide notifications so the popup host can
        /// tell which popup to close.
        /// </summary>
        private gemini_ui.GeminiPopup _contextualMenuPopup = null;
        /// <summary>
        /// The offline notice popup and its content. Both are set together in
        /// ShowOfflineMessagePopup and cleared together in DismissOfflinePopOver.
        /// </summary>
        private gemini_ui.GeminiPopup _cloudMenuOfflinePopup = null;
        private gemini_ui.GalleryOfflineDialogView _offlineMenuPopup = null;
        private gemini_ui.Dialog _customDialog = null;
        /// <summary>
        /// Spinner shown while a pin, move or copy runs. It stays null when no spinner is up, which
        /// lets the hide method be called more than once.
        /// </summary>
        private gemini_ui.Dialog _assetOperationProgressSpinnerDialog = null;
        private gemini_ui.RenameAssetDialog _renameDialog = null;
        /// <summary>
        /// The picker content and its popup exist only while a move or copy target picker is open;
        /// the null check on the popup stops a second picker from opening.
        /// </summary>
        private SpacesAssetPickerViewContainer _spacesAssetPicker = null;
        private gemini_ui.AppPopup _spacesAssetPickerPopup = null;
        /// <summary>
        /// Index of the document whose menu is open. An insert or delete before this index shifts
        /// the document, so the menu is closed instead of acting on a stale index.
        /// </summary>
        private int _openedContextualMenuDocumentIndex;
        /// <summary>
        /// Starts as Offline and is refreshed on Loaded and on partial reloads;
        /// ReloadViewEventHandler compares the old and new values to detect a change between
        /// offline and online.
        /// </summary>
        private NetworkState _currentNetworkState = NetworkState.Offline;

        public event LearnWalkThroughTourHandler LearnWalkThroughTourEvent;
        public event ShowUpcomingFeaturesHandler ShowUpcomingFeaturesEvent;
        public event LiveStreamClickedHandler LiveStreamClickedEvent;

        /// <summary>
        /// Fills localized banner texts, creates the recent formats view and the document browser,
        /// and picks the first banner state. _presetWidth and _presetCount still hold zero when the
        /// formats view is created; real values reach it later through UpdateHomeView.
        /// </summary>
        public GalleryHomeView(gemini_ui.IFormatPickerDataSource formatsDataSource, gemini_ui.IDocumentsDataSource documentsDataSource, string homeWhatsComingTitle, string homeWhatsComingSubtitle, string homeTourDescriptionForSketchDrawUser = null)
        {
            InitializeComponent();
            _homeWhatsComingTitle.Text = homeWhatsComingTitle;
            _homeWhatsComingSubtitle.Text = homeWhatsComingSubtitle;
            _homeTourHeader.Text = LocalizationUtils.GetLocalizedString("GEM_HOME_VIEW_BANNER_TOUR_TITLE");
            _homeTourDescription.Text = LocalizationUtils.GetLocalizedString("GEM_HOME_VIEW_BANNER_TOUR_DESC");
            _homeTourAction.Text = LocalizationUtils.GetLocalizedString("GEM_HOME_VIEW_BANNER_TOUR_LAUNCH");
            _homeStreamingTitle.Text = LocalizationUtils.GetLocalizedString("GEM_HOME_VIEW_BANNER_STREAMING_TITLE");
            _homeStreamingDesc.Text = LocalizationUtils.GetLocalizedString("GEM_HOME_VIEW_BANNER_STREAMING_DESC");
            _homeStreamingLaunch.Text = LocalizationUtils.GetLocalizedString("GEM_HOME_VIEW_BANNER_STREAMING_LAUNCH");
            _homeRecents.Text = LocalizationUtils.GetLocalizedString("GEM_HOME_VIEW_RECENTS");
            _homeRecentFormatView = new gemini_ui.HomeRecentFormats(formatsDataSource, _presetWidth, _presetCount);
            _newDocumentContainer.Content = _homeRecentFormatView;
            _formatsDataSource = formatsDataSource;
            _documentsDataSource = documentsDataSource;
            _documentBrowser = new gemini_ui.DocumentBrowser();
            _recentsContainer.Children.Add(_documentBrowser);
            // SetBannerState reads _documentsDataSource, so it must run after the data source is
            // assigned above; calling it earlier would throw a NullReferenceException.
            SetBannerState();
            // An optional caller-supplied description replaces the localized tour description set
            // above.
            if (!(homeTourDescriptionForSketchDrawUser is null))
            {
                _homeTourDescription.Text = homeTourDescriptionForSketchDrawUser;
            }
            // Subscribed here rather than in Loaded, so document reloads triggered by the data
            // source's context can reach this view from construction on.
            _documentsDataSource.AssetContextChangedEvent += DocumentsDataSourceAssetContextChangedEventHandler;

            // Lets other views ask for the current scroll position to survive the next reload.
            ViewNotifications.Subscribe(kShouldMaintainScrollPositionNotification, SetShouldMaintainScrollHandler);
        }

        /// <summary>
        /// Recomputes the widths of the format strip, banners and recents area for the given view
        /// width and margin, then rebuilds the format strip only when a preset slot, the preset
        /// width, the slot count or the orientation changed.
        /// </summary>
        public void UpdateHomeView(double homeViewWidth, bool isCompact, double homeViewLeftRightMargin, double presetWidth)
        {
            // With no XamlRoot the control is not in a visual tree yet, so sizing is skipped and
            // the stored inputs keep their previous values.
            if (XamlRoot == null)
                return;
            _presetWidth = presetWidth;
            _homeViewWidth = homeViewWidth;
            _homeViewLeftRightMargin = homeViewLeftRightMargin;
            // On narrow pages the what's new panel is hidden and its width is not subtracted. For
            // example, a view width of 600 with a margin of 24 gives a container width of 552.
            if (XamlUtils.PageWidth < kminWidthForWhatsNew)
            {
                _whatsNew.Visibility = Visibility.Collapsed;
                _newDocumentContainer.Width = _homeViewWidth - _homeViewLeftRightMargin * 2;
            }
            else
            {
                _whatsNew.Visibility = Visibility.Visible;
                // A wide view is capped at kHomeViewMaxWidth before margins and the panel are
                // removed. For example, a width of 1400 with a margin of 24 and a 300-wide panel
                // gives 1296 - 48 - 300 = 948.
                if (_homeViewWidth >= kHomeViewMaxWidth)
                {
                    _newDocumentContainer.Width = kHomeViewMaxWidth - _homeViewLeftRightMargin * 2 - _whatsNew.Width;
                }
                else
                {
                    _newDocumentContainer.Width = _homeViewWidth - _homeViewLeftRightMargin * 2 - _whatsNew.Width;
                }
            }
            // One preset slot is held back from what fits. For example, 948 / 150 = 6.32, which
            // truncates to 6, minus 1 gives 5 presets.
            _presetCount = (int)(_newDocumentContainer.Width / _presetWidth) - 1;

            if (XamlUtils.PageWidth < kminWidthForBannerImage)
            {
                _homeTourBannerImage.Visibility = Visibility.Collapsed;
                _liveStreamBannerImage.Visibility = Visibility.Collapsed;
            }
            else
            {
                _homeTourBannerImage.Visibility = Visibility.Visible;
                _liveStreamBannerImage.Visibility = Visibility.Visible;
            }
            // Banner, recents and formats container widths follow the same capped inner width,
            // recomputed on every call.
            AdjustBannerWidth(isCompact);
            // A width change counts only when it reaches one preset width. For example, going from
            // 948 to 1000 with 150-wide presets (a change of 52) and the same count, preset width
            // and orientation leaves the strip as it is.
            if (Math.Abs(_newDocumentContainer.Width - _previousNewDocumentContainerWidth) >= _presetWidth ||
                _presetCount != _previousPresetCount ||
                _presetWidth != _previousPresetWidth ||
                _previousOrientation != DisplayUtils.CurrentOrientation)
            {
                _homeRecentFormatView.UpdateLayoutForWidth(_presetWidth, _presetCount);

            }
            // These are stored unconditionally, so the next comparison is always against this pass
            // and not against the last rebuild.
            _previousNewDocumentContainerWidth = _newDocumentContainer.Width;
            _previousPresetCount = _presetCount;
            _previousPresetWidth = _presetWidth;
            _previousOrientation = DisplayUtils.CurrentOrientation;
        }

        /// <summary>
        /// Chooses one of three banner states from the data source. For example, with 5 unique
        /// documents opened and neither the tour finished nor the livestream launched, 5 &lt; 8
        /// fails the first test but 5 &gt;= 4 passes the second, so the livestream banner is shown.
        /// </summary>
        public void SetBannerState()
        {
            ulong uniqueDocsOpened = _documentsDataSource.UniqueDocumentOpened();
            // Launching the livestream or opening 8 unique documents collapses both banners. This
            // test runs first, so it wins even when the tour is also finished.
            if (_documentsDataSource.IsLivestreamLaunched() || uniqueDocsOpened >= kUniqueDocumentOpenedToDismissHomeLiveStreamBanner)
            {
                _tourBanner.Visibility = Visibility.Collapsed;
                _livestreamBanner.Visibility = Visibility.Collapsed;
                // With no banner showing, the gap above the formats shrinks from 40 to 32.
                _marginBetweenBannerAndFormats.Height = 32;
            }
            else if (_documentsDataSource.IsTourFinished() || uniqueDocsOpened >= kUniqueDocumentOpenedToDismissHomeTourBanner)
            {
                _tourBanner.Visibility = Visibility.Collapsed;
                _livestreamBanner.Visibility = Visibility.Visible;
                _marginBetweenBannerAndFormats.Height = 40;
            }
            else
            {
                _tourBanner.Visibility = Visibility.Visible;
                _livestreamBanner.Visibility = Visibility.Collapsed;
                _marginBetweenBannerAndFormats.Height = 40;
            }
        }

        public void SetRecentFormatSelectionInProgress()
        {
            _homeRecentFormatView.SetRecentFormatSelectionInProgress();
        }

        /// <summary>
        /// Refreshes the network state on every load, but wires data source and browser events only
        /// on the first Loaded after construction or after an Unloaded.
        /// </summary>
        private void GalleryHomeViewLoaded(object sender, RoutedEventArgs e)
        {
            _currentNetworkState = NetworkUtils.GetNetworkState();
            if (_canLoad)
            {
                _canLoad = false;
                // The home view always starts in grid view, which also sets the Grid value that
                // the more-menu analytics report.
                _documentBrowser.ActiveView = DocumentViewPresenter.GridView;
                SetBannerState();
                UpdateScrollViewer();
                // Points the data source at recent documents and starts its events before this
                // view attaches its insert, delete, reload and move handlers.
                _documentsDataSource.SetRecentDocsAsCurrentFolder();
                _documentsDataSource.InitEvents();
                _documentsDataSource.InsertAssetEvent += InsertAssetAtIndex;
                _documentsDataSource.DeleteAssetEvent += DeleteAssetAtIndex;
                _documentsDataSource.ReloadAtIndexEvent += ReloadAssetAtIndex;
                _documentsDataSource.ReloadViewEvent += ReloadViewEventHandler;
                _documentsDataSource.MoveAssetEvent += MoveAssetEventHandler;

                _documentBrowser.OpenSelectedDocumentEvent += this.OnOpenSelectedDocumentEvent;
                _documentBrowser.ContextualMenuDocumentEvent += this.OnOpenContextualMenuForSelectedDocumentEvent;

                ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);

            }
        }

        /// <summary>
        /// Detaches the handlers added on load and clears the browser. Flipping _canLoad back to
        /// true lets the next Loaded attach them again.
        /// </summary>
        private void GalleryHomeViewUnloaded(object sender, RoutedEventArgs e)
        {
            if (!_canLoad)
            {
                _canLoad = true;
                // This handler was attached in the constructor, not in Loaded, so after an unload
                // and reload it is no longer attached.
                _documentsDataSource.AssetContextChangedEvent -= DocumentsDataSourceAssetContextChangedEventHandler;
                _documentsDataSource.InsertAssetEvent -= InsertAssetAtIndex;
                _documentsDataSource.DeleteAssetEvent -= DeleteAssetAtIndex;
                _documentsDataSource.ReloadAtIndexEvent -= ReloadAssetAtIndex;
                _documentsDataSource.ReloadViewEvent -= ReloadViewEventHandler;
                _documentsDataSource.MoveAssetEvent -= MoveAssetEventHandler;

                // Stops the data source's events, the counterpart of InitEvents on load.
                _documentsDataSource.DisposeEvents();

                _documentBrowser.OpenSelectedDocumentEvent -= this.OnOpenSelectedDocumentEvent;
                _documentBrowser.ContextualMenuDocumentEvent -= this.OnOpenContextualMenuForSelectedDocumentEvent;
                // Clears the browser's items; Loaded does not refill them, and a reload from the
                // data source does.
                _documentBrowser.ClearAll();
                if (_scrollViewer != null)
                {
                    _scrollViewer.ViewChanged -= this.OnScroll;
                }
                ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
            }
        }

        /// <summary>
        /// Reloads every item from the data source after a theme change, so each tile is rebuilt
        /// against the new theme. The argument is not read.
        /// </summary>
        private void ThemeUpdatedHandler(object isLightTheme)
        {
            for (int i = 0; i < _documentBrowser.Documents.Count; i++)
            {
                _documentBrowser.ReloadAtIndex(i, _documentsDataSource.GetAssetAtIndex(i));
            }
        }

        /// <summary>
        /// Called through the maintain scroll notification; only raises the flag, and the next
        /// reload acts on it.
        /// </summary>
        private void SetShouldMaintainScrollHandler()
        {
            _maintainScrollPosition = true;
        }

        /// <summary>
        /// Mirrors a move in the data source by moving the browser item, so browser indices keep
        /// matching data source indices.
        /// </summary>
        private void MoveAssetEventHandler(int fromIndex, int toIndex)
        {
            _documentBrowser.MoveItem(fromIndex, toIndex);
        }

        /// <summary>
        /// A full update replaces the whole document list. A partial update only refreshes per-item
        /// network-dependent state, and only when connectivity changed between offline and not
        /// offline.
        /// </summary>
        private void ReloadViewEventHandler(bool fullUpdate)
        {
            if (fullUpdate)
            {
                ReloadDocuments();
            }
            else
            {
                // The old state is kept before reading the new one. For example, Offline followed
                // by any other state refreshes the items, while two different non-offline states
                // in a row do not.
                var networkState = _currentNetworkState;
                _currentNetworkState = NetworkUtils.GetNetworkState();
                if ((_currentNetworkState == NetworkState.Offline && networkState != NetworkState.Offline)
                    || (_currentNetworkState != NetworkState.Offline && networkState == NetworkState.Offline))
                {
                    // Folders are skipped; only document tiles have their sync status, partial
                    // dimming and more button visibility updated from the data source at the same
                    // index.
                    for (int i = 0; i < _documentBrowser.Documents.Count; i++)
                    {
                        if (_documentBrowser.Documents[i].Type != AssetType.Directory)
                        {
                            _documentBrowser.Documents[i].SyncStatus = _documentsDataSource.GetSyncStatusForAssetAtIndex(i);
                            _documentBrowser.Documents[i].IsPartialDim = _documentsDataSource.IsItemDimmed(i);
                            _documentBrowser.Documents[i].IsShowMoreButtonVisible = _documentsDataSource.ShowMoreButtonVisibility(i);
                        }
                    }
                }
            }

            // Consumes a pending maintain scroll request by asking the browser to scroll, then
            // clears the flag so later reloads scroll freely.
            if (_maintainScrollPosition)
            {
                _documentBrowser.ScrollDocumentBrowserToPosition();
                _maintainScrollPosition = false;
            }
        }

        /// <summary>
        /// Replaces the recent formats view with a new one built from the last stored preset width
        /// and count, so the strip picks up changed formats without waiting for a resize.
        /// </summary>
        public void UpdateRecentFormats()
        {
            _homeRecentFormatView = new gemini_ui.HomeRecentFormats(_formatsDataSource, _presetWidth, _presetCount);
            _newDocumentContainer.Content = _homeRecentFormatView;
        }

        /// <summary>
        /// Indices outside the browser's current range are ignored, so a late reload for an item
        /// that was already removed does nothing.
        /// </summary>
        private void ReloadAssetAtIndex(int index)
        {
            if ((index >= 0) && (index < _documentBrowser.Documents.Count))
            {
                gemini_ui.Document oldAssetAtIndex = _documentBrowser.GetAssetAtIndex(index);
                gemini_ui.Document newAssetAtIndex = _documentsDataSource.GetAssetAtIndex(index);
                // We need to update the bitmap icon only if the timestamp or name have changed.
                if (!DocumentUtil.IsEqual(oldAssetAtIndex, newAssetAtIndex))
                {
                    // The rendition is fetched and set before the item reloads, so the reloaded
                    // tile shows the new thumbnail.
                    _documentBrowser.UpdateRendition(_documentsDataSource.DocumentRendition(index), index);
                }
                _documentBrowser.ReloadAtIndex(index, newAssetAtIndex);
            }
        }

        /// <summary>
        /// Removes the item and hides the recents area when it becomes empty; an open contextual
        /// menu or rename dialog that may now refer to the wrong item is closed.
        /// </summary>
        private void DeleteAssetAtIndex(int index)
        {
            _documentBrowser.RemoveAtIndex(index);
            if (_documentBrowser.Documents.Count < 1)
            {
                _recentsContainer.Visibility = Visibility.Collapsed;
            }
            // Deleting an item before the menu's document shifts that document down by one. For
            // example, with the menu open on index 5, deleting index 2 moves its document to 4, so
            // the menu is closed.
            if (_isContextualMenuOpen && index < _openedContextualMenuDocumentIndex)
                HideContextualMenuPopup();
            // A browser asset index of -1 means no asset is selected any more, so a rename dialog
            // for it is dismissed.
            if (_documentBrowser.GetAssetIndex() == -1)
            {
                HideRenameDialog();
            }
        }

        /// <summary>
        /// Inserts the item and shows the recents area again; an insert before the menu's document
        /// shifts that document up, so the open menu is closed.
        /// </summary>
        private void InsertAssetAtIndex(gemini_ui.Document doc, int index)
        {
            _documentBrowser.InsertAtIndex(doc, index);
            if (_isContextualMenuOpen && index < _openedContextualMenuDocumentIndex)
                HideContextualMenuPopup();
            if (_documentBrowser.Documents.Count > 0)
            {
                _recentsContainer.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Context changes that report the asset context as unavailable are ignored, so the current
        /// list stays on screen.
        /// </summary>
        private void DocumentsDataSourceAssetContextChangedEventHandler(bool available)
        {
            // we want to handle the event only when the asset context is available
            if (available)
            {
                ReloadDocuments();
            }
        }

        /// <summary>
        /// Replaces the browser's whole list with the data source's current documents, restores a
        /// pending scroll position, and shows or hides the recents area by item count.
        /// </summary>
        private void ReloadDocuments()
        {
            _documentBrowser.Documents = _documentsDataSource.Documents();
            // The saved scroll offset is reapplied once and the flag cleared; the next reload
            // starts from wherever the user has scrolled to.
            if (_maintainScrollPosition)
            {
                ScrollRecentDocumentsToPosition();
                _maintainScrollPosition = false;
            }
            if (_documentBrowser.Documents.Count > 0)
            {
                _recentsContainer.Visibility = Visibility.Visible;
                // Render analytics are sent only when there is at least one document to show.
                _documentBrowser.SendAnalyticsForDocumentRender(AnalyticsWorkflowType.Home);
            }
            else
            {
                _recentsContainer.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Returns 0 when the XAML has no scroll viewer, so a tap still records a position.
        /// </summary>
        double RecentDocumentsScrollPosition()
        {
            if (_scrollViewer != null)
            {
                return _scrollViewer.VerticalOffset;
            }

            return 0;
        }

        /// <summary>
        /// The scroll is deferred by a 1 ms thread pool timer and then queued back onto the UI
        /// dispatcher, so it runs after the new document list has been assigned, and on the thread
        /// that owns the scroll viewer.
        /// </summary>
        private void ScrollRecentDocumentsToPosition()
        {
            if (_scrollViewer != null)
            {
                ThreadPoolTimer.CreateTimer(
                    async (source) =>
                    {
                        var enqueue = new DispatcherQueueObject();
                        await enqueue.EnqueueInDispatcherQueue(
                            Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal,
                            new FuncToExecute(() =>
                            {
                                if (_scrollViewer is not null)
                                {
                                    // Scrolls to the offset saved at the last document tap, with
                                    // animation disabled so the list jumps straight there.
                                    _scrollViewer.ChangeView(null, _scrollViewerPosition, null, true);
                                }

                                // The delegate returns true in every case, including when the
                                // scroll viewer is gone.
                                return true;
                            }));

                    },
                    TimeSpan.FromMilliseconds(1));
            }
        }

        /// <summary>
        /// Hooks the scroll viewer so each scroll is broadcast; Unloaded removes the same handler.
        /// </summary>
        private void UpdateScrollViewer()
        {
            if (_scrollViewer != null)
            {
                _scrollViewer.ViewChanged += this.OnScroll;
            }
        }

        /// <summary>
        /// Every view change, including intermediate ones during a scroll, posts the scrolled
        /// notification.
        /// </summary>
        void OnScroll(object sender, ScrollViewerViewChangedEventArgs e)
        {
            ViewNotifications.Notify("DOCUMENT_BROWSER_SCROLLED_NOTIFICATION");
        }

        /// <summary>
        /// Forgets the saved offset and any pending maintain scroll request, so the next reload
        /// starts at the top.
        /// </summary>
        public void ResetScrollPosition()
        {
            _scrollViewerPosition = 0;
            _maintainScrollPosition = false;
        }

        /// <summary>
        /// Handles a tap on a document or folder. The steps run in order: close an open menu, else
        /// show the offline notice for online-only assets, else post the suspended open
        /// notification, else post the normal open notification. Click analytics are sent in every
        /// case.
        /// </summary>
        private void OnOpenSelectedDocumentEvent(FrameworkElement sender, int index, bool isFolder)
        {
            // The offset is captured before anything opens, so a later reload with the maintain
            // scroll flag can return to this spot.
            _scrollViewerPosition = RecentDocumentsScrollPosition();

            // Any offline notice from an earlier tap is closed first, because that popup does not
            // close on light dismissal.
            DismissOfflinePopOver();

            // While a menu is open, the tap only closes it and unhighlights the browser's option,
            // so nothing is opened with the same tap.
            if (_isContextualMenuOpen)
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _contextualMenuPopup);
                _documentBrowser.UnHighlightOption(null);
                _isContextualMenuOpen = false;
            }
            else if (_documentsDataSource.ShouldShowOfflineMenuPopupForAssetAtIndex(index))
            {
                ShowOfflineMessagePopup(sender, true);
            }
            else if (_documentsDataSource.GetSyncStatusForAssetAtIndex(index) == DocumentSyncStatus.DocumentSyncStatusSuspended)
            {
                // Suspended documents are sent through their own notification with only the index,
                // not the OpenAssetIndexAndWorkflow payload.
                ViewNotifications.Notify(kDocumentBrowserOpenSelectedDocumentWithSyncStatusSuspendedNotification, index);
            }
            else
            {
                OpenAssetIndexAndWorkflow tuple = new OpenAssetIndexAndWorkflow() { index = index, workflowType = AnalyticsWorkflowType.Home };
                ViewNotifications.Notify(kDocumentBrowserOpenSelectedDocumentNotification, tuple);
            }
            _documentBrowser.SendAnalyticsForAssetClickOperation(isFolder, AnalyticsWorkflowType.Home);
        }

        /// <summary>
        /// The more button toggles: a press while a menu is open closes it; otherwise it shows the
        /// offline notice for online-only assets or builds the contextual menu.
        /// </summary>
        private void OnOpenContextualMenuForSelectedDocumentEvent(FrameworkElement sender, int index)
        {
            DismissOfflinePopOver();
            if (_isContextualMenuOpen)
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _contextualMenuPopup);
                _documentBrowser.UnHighlightOption(null);
                _isContextualMenuOpen = false;
            }
            else
            {
                if (_documentsDataSource.ShouldShowOfflineMenuPopupForAssetAtIndex(index))
                {
                    ShowOfflineMessagePopup(sender, false);
                }
                else
                {
                    ShowContextualDropDownForAsset(sender, index);
                }
            }
        }

        /// <summary>
        /// Builds the more-actions menu for the asset at index, hides rows according to feature
        /// flags, sync status and where the asset is stored, then shows it anchored to the pressed
        /// element and routes picks by row position. Negative indices do nothing.
        /// </summary>
        private void ShowContextualDropDownForAsset(FrameworkElement frameworkElement, int index)
        {
            if (index >= 0)
            {
                // Both are recorded before the popup exists, so insert and delete handlers can
                // close this menu even while it is opening.
                _openedContextualMenuDocumentIndex = index;
                _isContextualMenuOpen = true;
                var asset = _documentsDataSource.GetAssetAtIndex(index);
                gemini_ui.selectList.SelectList menu = new gemini_ui.selectList.SelectList(ContextualMenuForAsset(asset));
                _popupPivotElement = frameworkElement;

                // The move row is always hidden in this menu, so its case in the click handler is
                // not reached from here.
                menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Move, Visibility.Collapsed);
                // Without versioning the version row is hidden but kept, so the report abuse row
                // keeps index 10.
                if (!FeatureAvailabilityBridge.CDOVersioning())
                {
                    menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Version, Visibility.Collapsed);
                }

                if (!FeatureAvailabilityBridge.CCSpaces())
                {
                    menu.ChangeVisibility((int)MoreActionItemTypeForAsset.CopyTo, Visibility.Collapsed);
                }
                // A suspended document allows only delete, plus copy-to when spaces are enabled.
                // ReportAbuse is toggled only when its feature flag is on, because only then was it
                // added to the list.
                if (asset.SyncStatus == DocumentSyncStatus.DocumentSyncStatusSuspended) // suspended -> upload stalled
                {
                    menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Rename, Visibility.Collapsed);
                    menu.ChangeVisibility((int)MoreActionItemTypeForAsset.ExportAsPsd, Visibility.Collapsed);
                    menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Duplicate, Visibility.Collapsed);
                    menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOffline, Visibility.Collapsed);
                    menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOnline, Visibility.Collapsed);
                    menu.ChangeVisibility((int)MoreActionItemTypeForAsset.ShareLink, Visibility.Collapsed);
                    if (FeatureAvailabilityBridge.CDOVersioning())
                    {
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Version, Visibility.Collapsed);
                    }
                    if (FeatureAvailabilityBridge.ReportAbuse())
                    {
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.ReportAbuse, Visibility.Collapsed);
                    }
                }
                else if (!asset.IsNormalHomeStorageDocument)
                {
                    // Assets outside normal home storage that have a path lose pin, unpin and
                    // share link. When the app reports being offline, they also lose rename,
                    // duplicate, delete and, when enabled, report abuse.
                    if (asset.Path.Length > 0)
                    {
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOffline, Visibility.Collapsed);
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOnline, Visibility.Collapsed);
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.ShareLink, Visibility.Collapsed);

                        if (OrganizerViewBridge.Instance.NetworkStatus == NetworkState.Offline)
                        {
                            menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Rename, Visibility.Collapsed);
                            menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Duplicate, Visibility.Collapsed);
                            menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Delete, Visibility.Collapsed);
                            if (FeatureAvailabilityBridge.ReportAbuse())
                            {
                                menu.ChangeVisibility((int)MoreActionItemTypeForAsset.ReportAbuse, Visibility.Collapsed);
                            }
                        }
                    }
                    else
                    {
                        // Document from deep link inside spaces
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Rename, Visibility.Collapsed);
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Duplicate, Visibility.Collapsed);
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Delete, Visibility.Collapsed);
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOffline, Visibility.Collapsed);
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOnline, Visibility.Collapsed);
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.ShareLink, Visibility.Collapsed);
                        if (FeatureAvailabilityBridge.CDOVersioning())
                        {
                            menu.ChangeVisibility((int)MoreActionItemTypeForAsset.Version, Visibility.Collapsed);
                        }
                    }
                }
                else
                {
                    // Home storage documents show exactly one of pin or unpin: a pinned asset
                    // offers unpin (MakeAvailableOnline), and an unpinned asset offers pin
                    // (MakeAvailableOffline).
                    if (asset.IsPinned)
                    {
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOffline, Visibility.Collapsed);
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOnline, Visibility.Visible);
                    }
                    else
                    {
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOnline, Visibility.Collapsed);
                        menu.ChangeVisibility((int)MoreActionItemTypeForAsset.MakeAvailableOffline, Visibility.Visible);
                    }
                }

                // The menu is anchored to the pressed element, cast to Control, and opens above
                // it, aligned right, with light dismissal so a click outside closes it.
                var popup = new AthenaPopup(frameworkElement as Control, SpectrumPopoverAnimation.OpacityOnly)
                {
                    PopupContent = menu,
                    Padding = new Thickness(0, 0, 0, 0),
                    HorizontalOffset = kPopupHorizontalOffset,
                    VerticalOffset = 0.0,
                    LightDismissalOption = true,
                    PopupVerticalAlignment = PopupVerticalAlignment.Top,
                    PopupHorizontalAlignment = PopupHorizontalAlignment.Right,
                };

                // When the menu closes for any reason, the browser's highlighted option is cleared
                // and the open flag reset, so the next more button press builds a fresh menu.
                popup.Closed +=
                    (sender, e) =>
                    {
                        _documentBrowser.UnHighlightOption(SpectrumPopoverProperties.GetPlacementTarget(sender as SpectrumPopover) as Button);
                        _isContextualMenuOpen = false;
                    };

                // The menu is hidden before the action runs, so dialogs and pickers opened by the
                // action are not covered by it.
                menu.ItemClick += (sender, selectedIndex) =>
                {
                    ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _contextualMenuPopup);
                    // The row index is cast straight to the enum, which is valid only because the
                    // list order matches the enum values.
                    switch ((MoreActionItemTypeForAsset)selectedIndex)
                    {
                        case MoreActionItemTypeForAsset.Rename:
                            {
                                SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Rename);
                                PresentRenameDialog();
                                break;
                            }

                        // These four actions share PerformDocumentOperation, which acts on the
                        // browser's current asset index rather than on the captured menu index.
                        case MoreActionItemTypeForAsset.Duplicate:
                        case MoreActionItemTypeForAsset.MakeAvailableOnline:
                        case MoreActionItemTypeForAsset.MakeAvailableOffline:
                        case MoreActionItemTypeForAsset.Delete:
                            {
                                PerformDocumentOperation((MoreActionItemTypeForAsset)selectedIndex);
                                break;
                            }

                        case MoreActionItemTypeForAsset.ExportAsPsd:
                            {

                                SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.ExportAsPSD);
                                // Export sends the browser's current asset index and its name as a
                                // pair in the notification.
                                Tuple<int, string> tuple = new Tuple<int, string>(_documentBrowser.GetAssetIndex(), _documentsDataSource.GetAssetAtIndex(_documentBrowser.GetAssetIndex()).Name);
                                ViewNotifications.Notify(kDocumentBrowserExportDocumentNotification, tuple);
                                break;
                            }

                        case MoreActionItemTypeForAsset.ShareLink:
                            {
                                SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.ShareLink);
                                ViewNotifications.Notify(kDocumentBrowserShareLinkNotification, _documentBrowser.GetAssetIndex());
                                break;
                            }

                        case MoreActionItemTypeForAsset.Version:
                            {
                                SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.VersionQuickActionButton);
                                // Version history uses the index captured when the menu opened,
                                // unlike export and share link.
                                ViewNotifications.Notify(kDocumentBrowserVersionNotification, index);
                                break;
                            }

                        case MoreActionItemTypeForAsset.Move:
                            {
                                // Move and copy wrap the single captured index into an asset set
                                // and open the target folder picker; the operation itself starts
                                // when the picker reports a target.
                                AssetSetPtrWrapper assetSet = SpacesAssetCommands.AssetSetPtrFromIndices(new List<int>() { index });
                                List<int> assetIndices = new List<int>() { index };
                                ShowSpacesAssetPicker(frameworkElement, moveOperation: true, assetSet, assetIndices);
                                break;
                            }

                        case MoreActionItemTypeForAsset.CopyTo:
                            {
                                AssetSetPtrWrapper assetSet = SpacesAssetCommands.AssetSetPtrFromIndices(new List<int>() { index });
                                List<int> assetIndices = new List<int>() { index };
                                ShowSpacesAssetPicker(frameworkElement, moveOperation: false, assetSet, assetIndices);
                                break;
                            }
                        case MoreActionItemTypeForAsset.ReportAbuse:
                            {
                                // Report abuse looks the asset up by index in the current asset
                                // context and shows its dialog directly, without a notification.
                                ReportAbuseUtilities.CreateAndShowReportAbuseDialog(SpacesAssetCommands.AssetAtIndexFromCurrentContext(index));
                                break;
                            }

                    }
                    // Focus goes back to the anchor after each pick, so keyboard users stay on the
                    // item they came from.
                    if (frameworkElement is Control frameworkElementControl)
                        frameworkElementControl.Focus(FocusState.Programmatic);
                };

                // Wrapped as a contextual popup and kept in _contextualMenuPopup, so later hide
                // notifications and HideContextualMenuPopup can refer to it.
                _contextualMenuPopup = new gemini_ui.GeminiPopup(popup, frameworkElement, gemini_ui.GeminiPopupType.contextualPopup);
                ViewNotifications.Notify("SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION", _contextualMenuPopup);

                // set focus explicitly
                menu.Focus(FocusState.Programmatic);
            }
        }

        /// <summary>
        /// Reports a more-options click under the Home workflow, tagging it Grid or List from the
        /// browser's active view.
        /// </summary>
        private void SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType subEventType)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click,
                                                                subEventType,
                                                                AnalyticsSubcategoryType.MoreOptionsMenu,
                                                                AnalyticsWorkflowType.Home)
            {
                UIViewType = _documentBrowser.ActiveView == DocumentViewPresenter.GridView ? AnalyticsUIViewType.Grid : AnalyticsUIViewType.List
            });
        }

        /// <summary>
        /// Reports that the rename dialog was shown.
        /// </summary>
        private void SendAnalyticsForRenderingRenameModal()
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.AppUI,
                                                                AnalyticsSubEventType.Rename,
                                                                AnalyticsSubcategoryType.Home,
                                                                AnalyticsWorkflowType.Home));
        }

        /// <summary>
        /// Reports the save or cancel button in the rename dialog, both filed under the Home
        /// subcategory.
        /// </summary>
        private void SendAnalyticsForSaveAndCancelOnRenameDialog(AnalyticsSubEventType subEventType)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click,
                                                               subEventType,
                                                               AnalyticsSubcategoryType.Home,
                                                               AnalyticsWorkflowType.Home));
        }

        /// <summary>
        /// Both fields must be set for the popup to be hidden; clearing both afterwards makes
        /// repeat calls do nothing.
        /// </summary>
        private void DismissOfflinePopOver()
        {
            // Check if offline popover is present and dismiss it
            if (!(_offlineMenuPopup is null) && _cloudMenuOfflinePopup != null)
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _cloudMenuOfflinePopup);
                _offlineMenuPopup = null;
                _cloudMenuOfflinePopup = null;
            }

        }

        /// <summary>
        /// Builds menu rows in the exact order of MoreActionItemTypeForAsset, from Rename at 0 to
        /// ReportAbuse at 10; the caller hides rows afterwards instead of leaving them out.
        /// </summary>
        private List<gemini_ui.selectList.SelectListOption> ContextualMenuForAsset(gemini_ui.Document document)
        {
            List<gemini_ui.selectList.SelectListOption> items = new List<gemini_ui.selectList.SelectListOption>();
            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_RENAME"), AutomationId = "GEMOrganizerHomeMoreMenuRenameButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_RENAME) });
            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_EXPORT"), AutomationId = "GEMOrganizerHomeMoreMenuExportButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_EXPORT_PSD) });
            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_DUPLICATE"), AutomationId = "GEMOrganizerHomeMoreMenuDuplicateButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_DUPLICATE) });
            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_MOVE_TO"), AutomationId = "GEMOrganizerMoreMenuMoveToButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_MOVE) });
            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_COPY_TO"), AutomationId = "GEMOrganizerMoreMenuCopyToButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_COPY_TO) });
            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_UNPIN"), AutomationId = "GEMOrganizerMoreMenuUnpinButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.GEM_ICON_CLOUD_OFF_32) });
            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_PIN"), AutomationId = "GEMOrganizerMoreMenuPinButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_CLOUD) });
            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_DELETE"), AutomationId = "GEMOrganizerHomeMoreMenuDeleteButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_DELETE) });

            // Share link, version history and report abuse stay visible but are disabled unless
            // the app is online and the document has a cloud id. An empty or null cloud id
            // disables them even when online.
            bool isDocumentOnline = (NetworkUtils.GetNetworkState() != NetworkState.Offline && !String.IsNullOrEmpty(document.CloudId));

            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_SHARE_LINK"), AutomationId = "GEMOrganizerHomeMoreMenuShareLinkButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_SHARE_LINK), IsEnabled = isDocumentOnline });
            // The version row stays in the list without versioning (the caller hides it), so that
            // report abuse keeps its index.
            items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_VERSION_HISTORY"), AutomationId = "GEMOrganizerMoreMenuVersionButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_VERSION_HISTORY), IsEnabled = isDocumentOnline });
            // The report abuse row is appended last, only when its feature flag is on, so it
            // always lands at index 10.
            if (FeatureAvailabilityBridge.ReportAbuse())
            {
                items.Add(new gemini_ui.selectList.SelectListOption() { Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_REPORT_ABUSE"), AutomationId = "GEMOrganizerMoreMenuReportAbuseButton", ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_REPORT_ABUSE), IsEnabled = isDocumentOnline });
            }
            return items;
        }


        /// <summary>
        /// Shows a notice that the asset needs a connection, centred below the tapped element.
        /// openDoc picks the message: true for a document tap, false for the more button.
        /// </summary>
        private void ShowOfflineMessagePopup(FrameworkElement placementTarget, bool openDoc)
        {
            _offlineMenuPopup = new GalleryOfflineDialogView();
            _popupPivotElement = placementTarget;

            // This popup passes no anchor to its constructor and has light dismissal off, so it
            // stays until DismissOfflinePopOver runs on the next tap or more button press.
            var popup = new AthenaPopup(null, SpectrumPopoverAnimation.OpacityOnly)
            {
                PopupContent = _offlineMenuPopup,
                Padding = new Thickness(0, 0, 0, 0),
                VerticalOffset = -0.0,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Center,
                LightDismissalOption = false
            };

            // Closing only clears the browser highlight; the popup fields stay set until
            // DismissOfflinePopOver clears them.
            popup.Closed +=
                (sender, e) =>
                {
                    _documentBrowser.UnHighlightOption(SpectrumPopoverProperties.GetPlacementTarget(sender as SpectrumPopover) as Button);
                };

            if (openDoc)
            {
                _offlineMenuPopup.UpdateErrorString(LocalizationUtils.GetLocalizedString("GEM_ASSET_ONLINE_ONLY"));
            }
            else
            {
                _offlineMenuPopup.UpdateErrorString(LocalizationUtils.GetLocalizedString("GEM_ASSET_MORE_ONLINE_ONLY"));
            }

            // The anchor is supplied through the GeminiPopup wrapper, which the show notification
            // passes to the popup host.
            _cloudMenuOfflinePopup = new gemini_ui.GeminiPopup(popup, _popupPivotElement, gemini_ui.GeminiPopupType.contextualPopup);
            ViewNotifications.Notify("SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION", _cloudMenuOfflinePopup);
        }

        /// <summary>
        /// Runs a move or copy of one asset into the chosen folder, showing a spinner first and a
        /// toast when it finishes.
        /// </summary>
        private void PerformDocumentOperationForDstFolder(MoreActionItemTypeForAsset action, AdobeAssetWrapper srcAssetForCopyOrMove, AdobeAssetWrapper targetAssetFolder)
        {
            var progress = new AsyncProgressBridge(false);
            // Success shows a move or copy toast. Failure shows a failure toast only when the
            // operation was not cancelled, so a cancelled copy ends silently.
            progress.FinishedEvent += (sender, finished, error) =>
            {
                HideDocumentOperationProgressSpinnerDialog();
                if (finished)
                {
                    switch (action)
                    {
                        case MoreActionItemTypeForAsset.Move:
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeMoveDocument));
                            break;
                        case MoreActionItemTypeForAsset.CopyTo:
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeCopyToDocument));
                            break;
                        default:
                            break;
                    }
                }
                if (!finished && !sender.IsCancelled())
                {
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastForCloudActionFailure(action, error));
                }
            };

            // The spinner is requested before the command starts, so a command that finishes at
            // once still finds the dialog to hide.
            ShowDocumentOperationProgressSpinnerDialog(action);

            // Any action other than Move falls through to copy.
            switch (action)
            {
                case MoreActionItemTypeForAsset.Move:
                    SpacesAssetCommands.MoveAssetToTargetFolder(srcAssetForCopyOrMove, targetAssetFolder, progress);
                    break;
                case MoreActionItemTypeForAsset.CopyTo:
                default:
                    SpacesAssetCommands.CopyAssetToTargetFolder(srcAssetForCopyOrMove, targetAssetFolder, progress);
                    break;
            }
        }

        /// <summary>
        /// Starts rename, delete, unpin, pin or duplicate on the browser's current asset, with a
        /// completion handler that hides any spinner and toasts the outcome. When the browser has
        /// no current asset (index -1), nothing starts.
        /// </summary>
        private void PerformDocumentOperation(MoreActionItemTypeForAsset action, string newAssetName = null)
        {
            int currentAssetIndex = _documentBrowser.GetAssetIndex();
            if (currentAssetIndex != -1)
            {
                AsyncProgressBridge progress = new AsyncProgressBridge(false);
                progress.FinishedEvent += (sender, finished, error) =>
                {
                    HideDocumentOperationProgressSpinnerDialog();
                    // The default toast is replaced only on failure, and it is posted only when
                    // the operation failed without being cancelled.
                    ToastItem errItem = new ToastItem();
                    if (finished)
                    {
                        // Only rename, delete and duplicate get success toasts; pin and unpin
                        // finish silently.
                        switch (action)
                        {
                            case MoreActionItemTypeForAsset.Rename:
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeRenameDocument));
                                break;
                            case MoreActionItemTypeForAsset.Delete:
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeDeleteDocument));
                                break;
                            case MoreActionItemTypeForAsset.Duplicate:
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeDuplicateDocument));
                                break;
                        }
                    }
                    else
                    {
                        errItem = ToastForCloudActionFailure(action, error);
                    }

                    if (!finished && !sender.IsCancelled())
                    {
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", errItem);
                    }
                };

                // Rename, delete and duplicate show an in-progress toast instead of a spinner;
                // only pin uses the cancellable spinner.
                switch (action)
                {
                    case MoreActionItemTypeForAsset.Rename:
                        var toastForRenamingDocumentInProgress = ToastUtils.CreateToastWithText("GEM_DOCUMENT_RENAMING");
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastForRenamingDocumentInProgress);
                        // The name comes from the rename dialog's save event; newAssetName is null
                        // for every other action.
                        _documentsDataSource.RenameAssetAtIndex(progress, currentAssetIndex, newAssetName);
                        break;

                    case MoreActionItemTypeForAsset.Delete:
                        {
                            SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Delete);

                            var toastForDeletingDocumentInProgress = ToastUtils.CreateToastWithText("GEM_DOCUMENT_DELETING");
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastForDeletingDocumentInProgress);
                            _documentsDataSource.DeleteAssetAtIndex(progress, currentAssetIndex);
                            break;
                        }

                    case MoreActionItemTypeForAsset.MakeAvailableOnline:
                        {
                            SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.MakeAvailableOffline);
                            _documentsDataSource.UnpinAsssetAtIndex(progress, currentAssetIndex);
                            break;
                        }

                    case MoreActionItemTypeForAsset.MakeAvailableOffline:
                        {
                            SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.MakeAvailableOnline);
                            // Pin shows the spinner first, then replaces its cancel callback with
                            // one that hides the spinner and cancels the progress. A cancelled pin
                            // then skips the failure toast in the completion handler.
                            ShowDocumentOperationProgressSpinnerDialog(action);
                            (_assetOperationProgressSpinnerDialog.Content as ProgressSpinnerDialogContent).ProgressSpinnerDialogContentCancelEvent = delegate ()
                            {
                                HideDocumentOperationProgressSpinnerDialog();
                                progress.CancelProgress(true);
                            };

                            _documentsDataSource.PinAsssetAtIndex(progress, currentAssetIndex);
                            break;
                        }

                    case MoreActionItemTypeForAsset.Duplicate:

                        {
                            SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Duplicate);

                            var toastForDuplicationInProgress = ToastUtils.CreateToastWithText("GEM_DOCUMENT_DUPLICATING");
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastForDuplicationInProgress);
                            _documentsDataSource.DuplicateAssetAtIndex(progress, currentAssetIndex);
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Chooses the failure toast. A rename with an error gets a name-specific message by error
        /// code; any other error gets generic text; with no error, the toast is chosen by action.
        /// For example, a rename failing with NameAlreadyInUseError shows the name-in-use toast.
        /// </summary>
        private ToastItem ToastForCloudActionFailure(MoreActionItemTypeForAsset action, ErrorBridge error)
        {
            // The inner null check repeats the outer one; rename errors outside the document name
            // domain fall to the generic error text.
            if ((error != null) && (action == MoreActionItemTypeForAsset.Rename))
            {
                if ((error != null) && (error.Domain == ErrorBridge.DocumentNameErrorDomain()))
                {
                    if (error.ErrorCode == ErrorBridge.NameAlreadyInUseError())
                    {
                        return ToastUtils.CreateToastWithText("GEM_DOCUMENT_NAME_ALREADY_IN_USE", true);
                    }
                    if (error.ErrorCode == ErrorBridge.InvalidNameError())
                    {
                        return ToastUtils.CreateToastWithText("GEM_DOCUMENT_NAME_INVALID", true);
                    }
                    if (error.ErrorCode == ErrorBridge.RenameNotSupportedAsAssetNotUploaded())
                    {
                        return ToastUtils.CreateToastWithText("GEM_DOCUMENT_NOT_UPLOADED_RENAME_ERROR_TEXT", true);
                    }

                    // A document name error with an unrecognised code gets the generic cloud error
                    // toast instead of plain generic text.
                    return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeGeneric);
                }
                return ToastUtils.CreateToastWithText("GEM_GENERIC_ERROR_TEXT", true);
            }
            else if (error != null)
            {
                return ToastUtils.CreateToastWithText("GEM_GENERIC_ERROR_TEXT", true);
            }

            // Reached only when the error is null; actions without a case, such as export or share
            // link, get generic error text.
            switch (action)
            {
                case MoreActionItemTypeForAsset.Rename:
                    {
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeRenameDocument);
                    }

                case MoreActionItemTypeForAsset.Duplicate:
                    {
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeDuplicateDocument);
                    }

                case MoreActionItemTypeForAsset.Delete:
                    {
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeDeleteDocument);
                    }

                case MoreActionItemTypeForAsset.MakeAvailableOnline:
                    {
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeUnpinDocument);
                    }
                case MoreActionItemTypeForAsset.MakeAvailableOffline:
                    {
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypePinDocument);
                    }
                case MoreActionItemTypeForAsset.Move:
                    {
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeMoveDocument);
                    }
                case MoreActionItemTypeForAsset.CopyTo:
                    {
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeCopyToDocument);
                    }

                default:
                    {
                        return ToastUtils.CreateToastWithText("GEM_GENERIC_ERROR_TEXT", true);
                    }
            }
        }

        /// <summary>
        /// Creates the indeterminate spinner dialog whose text matches the action, stores it in
        /// _assetOperationProgressSpinnerDialog and shows it after a delay. Actions without a case
        /// set the field to null and show nothing.
        /// </summary>
        private void ShowDocumentOperationProgressSpinnerDialog(MoreActionItemTypeForAsset actionType)
        {
            switch (actionType)
            {
                case MoreActionItemTypeForAsset.Rename:
                    _assetOperationProgressSpinnerDialog = gemini_ui.ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_RENAMING"), null);
                    break;
                case MoreActionItemTypeForAsset.Delete:
                    break;
                case MoreActionItemTypeForAsset.Duplicate:
                    _assetOperationProgressSpinnerDialog = gemini_ui.ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_DUPLICATING"), null);
                    break;
                case MoreActionItemTypeForAsset.MakeAvailableOnline:
                    _assetOperationProgressSpinnerDialog = gemini_ui.ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_UNPINNING"), null);
                    break;
                case MoreActionItemTypeForAsset.MakeAvailableOffline:
                    // The pin, move and copy dialogs get cancel callbacks that do nothing;
                    // PerformDocumentOperation replaces the pin callback with a real cancel.
                    _assetOperationProgressSpinnerDialog = gemini_ui.ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_PINNING"), () =>
                     {
                         return;
                     });
                    break;
                case MoreActionItemTypeForAsset.Move:
                    _assetOperationProgressSpinnerDialog = gemini_ui.ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_MOVING"), () =>
                    {
                        return;
                    });
                    break;
                case MoreActionItemTypeForAsset.CopyTo:
                    _assetOperationProgressSpinnerDialog = gemini_ui.ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_COPYING_TO"), () =>
                    {
                        return;
                    });
                    break;
                default:
                    _assetOperationProgressSpinnerDialog = null;
                    break;
            }

            if (_assetOperationProgressSpinnerDialog != null)
            {
                _assetOperationProgressSpinnerDialog.ShowDialogAfterDelay(1);
            }
        }

        /// <summary>
        /// Hides and forgets the spinner. Both the pin cancel callback and the completion handler
        /// call this, and the null check makes the second call do nothing.
        /// </summary>
        private void HideDocumentOperationProgressSpinnerDialog()
        {
            if (_assetOperationProgressSpinnerDialog != null)
            {
                _assetOperationProgressSpinnerDialog.Hide();
                _assetOperationProgressSpinnerDialog = null;
            }
        }

        /// <summary>
        /// Opens the folder picker for move or copy as a popup rooted in this control's XamlRoot;
        /// while one is already open, further requests are ignored.
        /// </summary>
        private void ShowSpacesAssetPicker(object sender, bool moveOperation, AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices)
        {
            if (_spacesAssetPickerPopup is null)
            {
                _spacesAssetPicker = new SpacesAssetPickerViewContainer(moveOperation, srcAssetSet, srcAssetIndices, true);
                _spacesAssetPickerPopup = new gemini_ui.AppPopup
                {
                    Child = _spacesAssetPicker,
                    XamlRoot = base.XamlRoot,
                    IsOpen = true,
                    HorizontalOffset = 0,
                    VerticalOffset = 0,
                    ParentElement = sender as UIElement
                };
                // The picker reports back through these events: a chosen folder runs the
                // operation, and dismissal clears the fields so another picker can open.
                _spacesAssetPicker.DismissSpacesAssetPickerEvent += DismissSpacesAssetPickerEventHandler;
                _spacesAssetPicker.MoveToSpacesAssetPickerEvent += MoveToSpacesAssetPickerEventHandler;
                _spacesAssetPicker.CopyToSpacesAssetPickerEvent += CopyToSpacesAssetPickerEventHandler;
            }
        }

        /// <summary>
        /// Moves only the first asset of the set; the index list is not used.
        /// </summary>
        private void MoveToSpacesAssetPickerEventHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder)
        {
            PerformDocumentOperationForDstFolder(action: MoreActionItemTypeForAsset.Move, srcAssetSet.FirstAssetInTheSet, targetAssetFolder);
        }

        /// <summary>
        /// Copies only the first asset of the set, like the move handler.
        /// </summary>
        private void CopyToSpacesAssetPickerEventHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder)
        {
            PerformDocumentOperationForDstFolder(action: MoreActionItemTypeForAsset.CopyTo, srcAssetSet.FirstAssetInTheSet, targetAssetFolder);
        }

        /// <summary>
        /// Clears the picker before closing its popup, and broadcasts close-all for dismissible
        /// popups so any popups layered over the picker close with it.
        /// </summary>
        private void DismissSpacesAssetPickerEventHandler()
        {
            _spacesAssetPicker = null;
            if (_spacesAssetPickerPopup != null)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
                _spacesAssetPickerPopup.IsOpen = false;
                _spacesAssetPickerPopup = null;
            }
        }

        /// <summary>
        /// Shows one rename dialog at a time, prefilled with the current asset's name, or empty
        /// when the browser has no current asset.
        /// </summary>
        private void PresentRenameDialog()
        {
            if (_renameDialog is null)
            {
                _renameDialog = new gemini_ui.RenameAssetDialog((_documentBrowser.GetAssetIndex() == -1) ? String.Empty : _documentsDataSource.GetAssetAtIndex(_documentBrowser.GetAssetIndex()).Name, gemini_ui.RenameAssetDialog.RenameType.Document);
                _customDialog = new gemini_ui.Dialog
                {
                    Content = _renameDialog
                };
                // Posted with false when the dialog opens and with true in HideRenameDialog, so
                // the pair brackets the dialog's lifetime.
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);
                _renameDialog.CancelActionEvent += delegate ()
                {
                    HideRenameDialog();
                    SendAnalyticsForSaveAndCancelOnRenameDialog(AnalyticsSubEventType.RenameCancel);
                };

                // Save closes the dialog before starting the rename with the typed name, so the
                // rename's in-progress toast is not behind the dialog.
                _renameDialog.RenameAssetEvent += delegate (string assetName)
                {
                    HideRenameDialog();
                    PerformDocumentOperation(MoreActionItemTypeForAsset.Rename, assetName);
                    SendAnalyticsForSaveAndCancelOnRenameDialog(AnalyticsSubEventType.RenameSaveButton);
                };
                _customDialog.ShowDialogAfterDelay(0);

                SendAnalyticsForRenderingRenameModal();
            }
        }

        /// <summary>
        /// Guarded by _renameDialog, so calls from cancel, save and deletes do nothing once the
        /// dialog is gone; the space-key notification is re-posted with true only when a dialog was
        /// open.
        /// </summary>
        private void HideRenameDialog()
        {
            if (_renameDialog != null)
            {
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
                _customDialog.Hide();
                _customDialog = null;
                _renameDialog = null;
            }
        }

        /// <summary>
        /// Closes popups through a broadcast close-all notification, and only when a contextual
        /// menu has been created at least once.
        /// </summary>
        private void HideContextualMenuPopup()
        {
            if (_contextualMenuPopup is not null)
                ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
        }

        /// <summary>
        /// Reports the click, then passes the clicked element to listeners of the upcoming features
        /// event.
        /// </summary>
        void WhatsNewClicked(object sender, RoutedEventArgs e)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, 
                                                                AnalyticsSubEventType.WhatsNew, 
                                                                AnalyticsSubcategoryType.WhatsNew, 
                                                                AnalyticsWorkflowType.Home));

            ShowUpcomingFeaturesEvent?.Invoke(sender);
        }

        /// <summary>
        /// Raises the tour event before reporting analytics under the banner tour sub-event.
        /// </summary>
        void HomeTourClicked(object sender, RoutedEventArgs e)
        {
            LearnWalkThroughTourEvent?.Invoke();
            SendAnalyticsForBannerClick(AnalyticsSubEventType.BannerTour);
        }

        private void SendAnalyticsForBannerClick(AnalyticsSubEventType subEventType)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click,
                                                                subEventType,
                                                                AnalyticsSubcategoryType.WebPage,
                                                                AnalyticsWorkflowType.Home));
        }

        /// <summary>
        /// Space and Enter on the tour button start the tour too; this path raises the event
        /// without sending banner analytics.
        /// </summary>
        void HomeTourButtonKeyUpHandler(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
            {
                LearnWalkThroughTourEvent?.Invoke();
            }
        }

        /// <summary>
        /// Records the launch in the data source and re-runs SetBannerState, whose first test then
        /// collapses both banners.
        /// </summary>
        void LivestreamClicked(object sender, RoutedEventArgs e)
        {
            LiveStreamClickedEvent?.Invoke();
            _documentsDataSource.SetLivestreamLaunched(true);
            SetBannerState();

            SendAnalyticsForBannerClick(AnalyticsSubEventType.BannerLivestream);
        }

        /// <summary>
        /// Sizes both banners when the tour banner first loads, using the inputs stored by the last
        /// UpdateHomeView call.
        /// </summary>
        void _tourBanner_Loaded(object sender, RoutedEventArgs e)
        {
            double width = _homeViewWidth - (_homeViewLeftRightMargin * 2);
            if (width > kHomeViewMaxWidth)
            {
                width = kHomeViewMaxWidth;
            }
            // Derived from the page height under the top bar. For example, a page height of 1200
            // gives (1200 - 81) * 0.43 = 481.17; any result under 460 is replaced by
            // kbannerMinHeight.
            double height = (XamlUtils.PageHeight - kTopBarHeight) * kPercentBannerHeight;
            if (height < 460)
            {
                height = kbannerMinHeight;
            }

            _tourBanner.Height = height;
            _tourBanner.Width = width;
            _livestreamBanner.Width = width;
            _livestreamBanner.Height = height;
        }

        /// <summary>
        /// Applies the capped inner width to the banners, the recents area and the formats
        /// container, then splits each banner into a text half and an image half.
        /// </summary>
        void AdjustBannerWidth(bool isCompact)
        {
            double width = _homeViewWidth - (_homeViewLeftRightMargin * 2);
            if (width > kHomeViewMaxWidth)
            {
                width = kHomeViewMaxWidth;
            }
            double height = (XamlUtils.PageHeight - kTopBarHeight) * kPercentBannerHeight;
            if (height < 460)
            {
                height = kbannerMinHeight;
            }

            _tourBanner.Height = height;
            _tourBanner.Width = width;
            _recentsContainer.Width = width;
            _livestreamBanner.Width = width;
            _recentFormatsContainer.Width = width;
            _livestreamBanner.Height = height;

            // The banner width minus a 36 gap is split evenly between text and image. For example,
            // 1000 gives 482 each, and the image starts 518 from the left.
            double innerContentWidth = (width - 36) / 2;
            _textView.Width = innerContentWidth;
            _homeTourBannerImage.Margin = new Thickness(innerContentWidth + 36, 0, 0, 0);
            _liveStreamBannerImage.Margin = new Thickness(innerContentWidth + 36, 0, 0, 0);
            _homeTourBannerImage.Width = innerContentWidth;
            _liveStreamBannerImage.Width = innerContentWidth;
        }

        /// <summary>
        /// Gives the recents area the view width minus both margins as soon as it loads.
        /// </summary>
        void RecentsContainerLoaded(object sender, RoutedEventArgs e)
        {
            double width = _homeViewWidth - (_homeViewLeftRightMargin * 2);
            _recentsContainer.Width = width;
        }
    }
}
#pragma warning restore CS0649 // Field is never assigned to, and will always have its default value
