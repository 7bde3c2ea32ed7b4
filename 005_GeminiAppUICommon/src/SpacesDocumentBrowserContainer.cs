/*
 * Hosts a space's document browser together with its sort-controls and title headers, all bound to
 * one SpaceViewDataSource. Browser events such as open, contextual menu and drag-and-drop are
 * turned into data-source calls, app-wide ViewNotifications and toasts. Event wiring is
 * reference-counted through HookEvents and UnhookEvents, which run on Loaded and Unloaded and also
 * around the asset picker popup. Rename, delete, duplicate, move and copy report back through
 * AsyncProgressBridge callbacks that close spinners and pick success or failure toasts. The shared
 * _isFolder flag carries the folder-or-document choice from an operation's start into its
 * analytics, spinner text and completion toast.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GeminiAppUICommon
{
    public sealed partial class SpacesDocumentBrowserContainer:
        RelativePanel,
        INotifyPropertyChanged
    {
        /// <summary>
        /// The ordinals match the positions of the options that ContextualMenuForAsset builds,
        /// because the click handler casts the clicked position straight to this enum and
        /// ChangeVisibility takes the same ordinals as positions.
        /// </summary>
        public enum MoreActionItemTypeForAsset
        {
            Rename = 0,
            ExportAsPsd,
            ShareLink,
            Delete,
            Duplicate,
            Move,
            CopyTo,
            Version,
            ReportAbuse
        }

        /// <summary>
        /// Notification names that other views listen for through ViewNotifications; each is sent
        /// with the payload built in the matching menu or dialog handler.
        /// </summary>
        public const string kCreateNewDirectory = "CREATE_NEW_DIRECTORY_ASSET";
        public const string kDocumentBrowserExportDocumentNotification = "DOCUMENT_BROWSER_EXPORT_DOCUMENT_NOTIFICATION";
        public const string kDocumentBrowserSpaceAssetShareLinkNotification = "DOCUMENT_BROWSER_PROJECT_ASSET_SHARE_LINK_NOTIFICATION";
        public const string kDocumentBrowserShareLinkNotification = "DOCUMENT_BROWSER_SHARE_LINK_NOTIFICATION";
        public const string kDocumentBrowserVersionNotification = "DOCUMENT_BROWSER_VERSION_NOTIFICATION";
        public const string kShouldMaintainScrollPositionNotification = "SHOULD_MAINTAIN_SCROLL_NOTIFICATION";
        private const double kPopupHorizontalOffset = 4.0;
        private const double kPopupVerticalOffset = 4.0;

        public event PropertyChangedEventHandler PropertyChanged;
        public event BreadCrumbVisibilityHandler BreadCrumbVisibilityEvent;

        /// <summary>
        /// Counts Loaded events not yet matched by Unloaded, so that event wiring is attached only
        /// on the first load and removed only when the count falls back to zero.
        /// </summary>
        private int _loadedCount = 0;
        /// <summary>
        /// Set when navigation enters another folder, through a double-click or a breadcrumb click,
        /// so that the next full ReloadView sends the render analytics once and then clears it.
        /// </summary>
        private bool _isFolderChange = false;
        /// <summary>
        /// Set by the scroll-position notification and consumed by the next ReloadView, which
        /// restores the browser's scroll position and resets the flag.
        /// </summary>
        private bool _maintainScrollPosition = false;
        /// <summary>
        /// Shared between the start and the completion of an asset operation to choose folder or
        /// document wording in toasts, spinners and analytics; several paths reset it to false
        /// after reading it.
        /// </summary>
        private bool _isFolder = false;
        /// <summary>
        /// Last network state seen. The partial-reload path compares it with the bridge's current
        /// state to detect a crossing between offline and any other state.
        /// </summary>
        private NetworkState _currentNetworkState;
        /// <summary>
        /// Looked up once per instance when the field is initialised, before the constructor body
        /// runs.
        /// </summary>
        private readonly string kCloudDocHeaderString = LocalizationUtils.GetLocalizedString("GEM_LOBBY_MENU_CLOUD_DOCUMENTS");
        private Dialog _customDialog = null;
        private Dialog _assetOperationProgressSpinnerDialog = null;
        private FrameworkElement _popupPivotElement;
        private GeminiPopup _contextualMenuPopup;
        private GeminiPopup _cloudMenuOfflinePopup;
        private GalleryOfflineDialogView _offlineMenuPopup;
        private RenameAssetDialog _renameDialog = null;
        private SpacesAssetPickerViewContainer _spacesAssetPicker = null;
        private AppPopup _spacesAssetPickerPopup = null;
        private bool _isFirstLaunch = true;
        /// <summary>
        /// Index of the asset whose contextual menu is open. Collection changes at or before this
        /// index close the menu, because after a shift the stored index would point at another
        /// asset.
        /// </summary>
        private int _openedContextualMenuDocumentIndex;
        private AlertDialogView _deletedFilesDialog;
        /// <summary>
        /// Short delay before the "moving" toast appears; a move that fails before it elapses stops
        /// the timer, so no in-progress toast is shown.
        /// </summary>
        private DispatcherTimer _toastTimer = new DispatcherTimer 
        { 
            Interval = TimeSpan.FromSeconds(0.2)
        };
        /// <summary>
        /// Kept so that the previous Tick handler can be detached before a new one is attached,
        /// leaving at most one pending toast handler on the timer.
        /// </summary>
        private EventHandler<object> _toastTimerTickHandler;

        private SpaceViewDataSource _dataSource;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the DataSource setter raises
        /// PropertyChanged for "DataSource" without passing it explicitly.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Setting the same instance again returns early and raises no PropertyChanged; child views
        /// receive the source only in the constructor, not from this setter.
        /// </summary>
        public SpaceViewDataSource DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                if (DataSource == value)
                {
                    return;
                }
                _dataSource = value;
                NotifyPropertyChanged();
            }
        }

        public SpacesTitleHeaderView TitleHeaderView
        {
            get
            {
                return _titleHeaderView;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates the named child views that the
        /// following lines assign the data source to.
        /// </summary>
        public SpacesDocumentBrowserContainer(SpaceViewDataSource dataSource)
        {
            this.InitializeComponent();

            this.DataSource = dataSource;

            // The sort header, the title header and the browser all share one data source
            // instance, so sorting or navigation changes are seen by all three.
            _sortControlsHeaderView.DataSource = DataSource;
            _titleHeaderView.DataSource = DataSource;
            _documentBrowser.DataSource = DataSource;
            _documentBrowser.SortControlsDataSource = DataSource;

            // The state is captured here and again in HookEvents, so the first partial ReloadView
            // compares against a recent value rather than the type's default.
            _currentNetworkState = OrganizerViewBridge.Instance.NetworkStatus;

            // Loaded and Unloaded can fire more than once for the same instance when it is
            // re-parented; the counter in HookEvents and UnhookEvents absorbs the repeats.
            Loaded += SpacesDocumentBrowserContainerLoaded;
            Unloaded += SpacesDocumentBrowserContainerUnloaded;

            // Subscribed once here rather than in HookEvents, so within this class the scroll
            // request keeps being handled across Unloaded and the asset picker's unhooking.
            ViewNotifications.Subscribe(kShouldMaintainScrollPositionNotification, SetShouldMaintainScrollHandler);
        }
        private void SpacesDocumentBrowserContainerLoaded(object sender, RoutedEventArgs e)
        {
            this.HookEvents();
        }
        private void SpacesDocumentBrowserContainerUnloaded(object sender, RoutedEventArgs e)
        {
            this.UnhookEvents();
        }
        /// <summary>
        /// Runs only when the counter moves from 0 to 1. For example, two Loaded events raise it to
        /// 2, but only the first attaches handlers; it ends with a full ReloadView.
        /// </summary>
        private void HookEvents()
        {
            if (_loadedCount++ > 0) 
            {
                return;
            }
            // The data source's own events are initialised before handlers are attached to its
            // collection and reload events below.
            DataSource.InitEvents();
            _currentNetworkState = OrganizerViewBridge.Instance.NetworkStatus;

            // Browser interactions are routed to this container: opening an item, the more-actions
            // menu, and drag selection and drop for moves.
            _documentBrowser.OpenSelectedDocumentEvent += OnOpenSelectedDocumentEvent;
            _documentBrowser.ContextualMenuDocumentEvent += OnOpenContextualMenuForSelectedDocumentEvent;
            _documentBrowser.DraggedItemSelectedEvent += DraggedItemSelectedEventHandler;
            _documentBrowser.DraggedItemDroppedEvent += DraggedItemDroppedEventHandler;
         
            if(_isFirstLaunch)
            {
                List<string> firstItem = new List<string>();
                firstItem.Add(kCloudDocHeaderString);
            }

            // Collection changes do not redraw anything here; they only close the contextual menu
            // or the rename dialog when indices shift under them.
            DataSource.CurrentDocuments.CollectionChanged += DocumentCollectionChanged;

            DataSource.ReloadViewEvent += ReloadView;

            DataSource.PageUpdateEvent += PageUpdateEventHandler;
            DataSource.MovingAssetEvent += UpdateUIForMovingAssetEvent;
            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
            ViewNotifications.Subscribe("REFRESH_ASSETS_NOTIFICATION", RefreshAssets);
            // A full reload also sends render analytics on first launch or after a folder change,
            // and restores scroll position when that was requested.
            ReloadView(true);
        }
        /// <summary>
        /// Mirror of HookEvents. A zero count returns without decrementing so the counter never
        /// goes negative; otherwise handlers are removed only when the last matching Unloaded
        /// brings it to zero.
        /// </summary>
        private void UnhookEvents()
        {
            if (_loadedCount == 0) 
            {
                return;
            }

            // For example, with a count of 2 the first Unloaded lowers it to 1 and returns, and
            // only the second detaches everything.
            if (--_loadedCount != 0) 
            {
                return;
            }
            // Tears down the data source's events before this view's handlers are removed, in the
            // reverse of the order used in HookEvents.
            DataSource.DisposeEvents();

            DataSource.CurrentDocuments.CollectionChanged -= DocumentCollectionChanged;

            DataSource.ReloadViewEvent -= ReloadView;
            DataSource.PageUpdateEvent -= PageUpdateEventHandler;
            DataSource.MovingAssetEvent -= UpdateUIForMovingAssetEvent;

            _documentBrowser.OpenSelectedDocumentEvent -= OnOpenSelectedDocumentEvent;
            _documentBrowser.ContextualMenuDocumentEvent -= OnOpenContextualMenuForSelectedDocumentEvent;
            _documentBrowser.DraggedItemSelectedEvent -= DraggedItemSelectedEventHandler;
            _documentBrowser.DraggedItemDroppedEvent -= DraggedItemDroppedEventHandler;

            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
            ViewNotifications.UnSubscribe("REFRESH_ASSETS_NOTIFICATION", RefreshAssets);
        }
        /// <summary>
        /// Reads the theme from the application's ThemeManager resource and refreshes only folder
        /// thumbnails; documents keep their existing renditions.
        /// </summary>
        private void ThemeUpdatedHandler(object isLightTheme)
        {
            foreach (var document in DataSource.CurrentDocuments)
            {
                // If Type is AssetType.Directory, Update Thumbnail Rendition based on selection mode and Theme color
                if (document.Type == AssetType.Directory)
                {
                    // Picks one of four folder images: grid with light theme, grid with dark
                    // theme, list with light theme, or list with dark theme.
                    document.ThumbnailRendition = (DataSource.LayoutStyle == OrganizerLayoutStyle.Grid) ?
                        (((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                        new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general.png")) :
                        new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_N_D.png"))) :
                        (((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                        new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list.png")) : new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list_N_D.png")));
                }
            }
        }
        /// <summary>
        /// Dropping onto the breadcrumb passes -1 as the target index, which the drop handler
        /// treats as no grid item; the success-toast path then never calls GetAssetAtIndex.
        /// </summary>
        private void BreadCrumbItemDropEventHandler()
        {
            DraggedItemDroppedEventHandler(-1);
        }
        /// <summary>
        /// Starts the move of the asset marked by DraggedItemSelectedEventHandler onto
        /// dropItemIndex and turns the asynchronous outcome into toasts.
        /// </summary>
        private void DraggedItemDroppedEventHandler(int dropItemIndex)
        {
            // Read before the move starts, because the completion callback runs later, after the
            // dragged source has been cleared.
            var moveIsFolderMove = DataSource.IsFolderMoveOperation();
            var asyncFinished = new AsyncProgressBridge(false);
            // The callback first clears the dragged source with -1, then shows a success toast
            // only when the drop target index is above zero and is a directory, worded for a
            // folder or a document move.
            asyncFinished.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
            {
                DataSource.SetDraggedSourceAsset(-1);
                
                // for move to a folder operation success toast
                if (finished && dropItemIndex > 0 
                    && _dataSource.GetAssetAtIndex(dropItemIndex).Type == AssetType.Directory)
                {
                    if (moveIsFolderMove)
                    {
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeMoveFolder));
                    }
                    else
                    {
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeMoveDocument));
                    }
                }
                // A failure stops the "moving" timer so that the delayed in-progress toast cannot
                // appear after the error toast.
                if (!finished)
                {
                    _toastTimer.Stop();

                    // for move to a folder operation failure
                    if (error != null)
                    {
                        // for move to a folder operation failure
                        if (error.Domain == ErrorBridge.DocumentNameErrorDomain() && error.ErrorCode == ErrorBridge.NameAlreadyInUseError())
                        {
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateToastWithText("GEM_DOCUMENT_NAME_ALREADY_IN_USE", true));
                        }
                        else if (error.Domain == ErrorBridge.DocumentMoveErrorDomain() && error.ErrorCode == ErrorBridge.MoveNotSupportedAsAssetNotUploaded())
                        {
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateToastWithText("GEM_DOCUMENT_NOT_UPLOADED_MOVE_ERROR_TEXT", true));
                        }
                    }
                    // Move operation failed, Generic error toast
                    else
                    {
                        // With a null error, a folder move always gets the folder error toast,
                        // while a document move gets the document error toast unless the drop
                        // target index holds a Project asset.
                        var moveOperationTargetInTheIndexIsFolder = (dropItemIndex >= 0 && _dataSource.GetAssetAtIndex(dropItemIndex).Type == AssetType.Project);
                        if (moveIsFolderMove)
                        {
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeMoveFolder));
                        }
                        else if(moveOperationTargetInTheIndexIsFolder == false)
                        {
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeMoveDocument));
                        }
                    }
                }
            };
            // The callback is attached before MoveAsset is called, so a result reported during the
            // call is still handled.
            DataSource.MoveAsset(dropItemIndex, asyncFinished);
        }
        /// <summary>
        /// Records the dragged asset's index in the data source; the later drop moves that asset,
        /// and the drop callback resets it to -1.
        /// </summary>
        private void DraggedItemSelectedEventHandler(int index)
        {
            DataSource.SetDraggedSourceAsset(index);
        }

        private void SetShouldMaintainScrollHandler()
        {
            _maintainScrollPosition = true;
        }

        /// <summary>
        /// Called when the data source reports a move in progress. It arms the 0.2-second timer
        /// whose Tick shows a folder or document "moving" toast once and stops the timer.
        /// </summary>
        private void UpdateUIForMovingAssetEvent(bool isFolder)
        {
            ToastItem toast = new ToastItem();
            toast.ToastText = (isFolder ? "GEM_CLOUD_MOVE_FOLDER_IN_PROGRESS" : "GEM_DOCUMENT_MOVING");

            // Fire toast only upon verifying that move to folder operation is taking time to succeed after a short delay
            // Using a timer since we dont know asynchronously when move operation ends
            if (_toastTimerTickHandler != null)
            {
                // Detaching the earlier handler means a second move that starts before the first
                // tick fires only its own toast, with its own captured text.
                _toastTimer.Tick -= _toastTimerTickHandler;
            }
            _toastTimerTickHandler = (object sender, object e) =>
            {
                _toastTimer.Stop();
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
            };
            _toastTimer.Tick += _toastTimerTickHandler;

            // Start restarts the interval, so the toast appears 0.2 seconds after the latest move
            // event unless a failure stops the timer first.
            _toastTimer.Start();
        }
        /// <summary>
        /// Marks a folder change so the next full reload sends render analytics, and raises the
        /// breadcrumb event before asking the data source to navigate to the clicked level.
        /// </summary>
        private void BreadCrumbItemClickEventHandler(int indexOfItemClicked)
        {
            _isFolderChange = true;
            BreadCrumbVisibilityEvent?.Invoke();
            DataSource.BreadCrumbDirectorSelected(indexOfItemClicked);
        }
        /// <summary>
        /// Bound to the app-wide refresh notification in HookEvents, so it is active only while the
        /// view is hooked.
        /// </summary>
        private void RefreshAssets()
        {
            DataSource.RefreshAssets();
        }
        /// <summary>
        /// Keeps the stored network state current after page updates, which also changes the
        /// baseline that the next partial ReloadView compares against.
        /// </summary>
        private void PageUpdateEventHandler()
        {
            _currentNetworkState = OrganizerViewBridge.Instance.NetworkStatus;
        }

        /// <summary>
        /// Translates list edits into popup housekeeping using the event's start indices; each
        /// helper compares the changed index with the open menu's index.
        /// </summary>
        private void DocumentCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            switch (args.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    this.InsertAssetAtIndex(args.NewStartingIndex);
                break;

                case NotifyCollectionChangedAction.Remove:
                    this.DeleteAssetAtIndex(args.OldStartingIndex);
                break;

                case NotifyCollectionChangedAction.Move:
                    this.MoveAsset(args.OldStartingIndex, args.NewStartingIndex);
                break;

                case NotifyCollectionChangedAction.Replace:
                    // Replace passes the first new and old items so that the rendition is redrawn
                    // only when the document actually differs.
                    this.ReloadAssetAtIndex(args.NewStartingIndex, (Document)args.NewItems[0], (Document)args.OldItems[0]);
                break;

                // Reset changes nothing here, so an open contextual menu stays as it is.
                case NotifyCollectionChangedAction.Reset:
                break;
            }
        }
        /// <summary>
        /// A full update reports render analytics once per first launch or folder change. A partial
        /// update refreshes per-document status only when the network moved between offline and not
        /// offline.
        /// </summary>
        private void ReloadView(bool fullUpdate)
        {
            if (fullUpdate) //Full update occurs every time the view is reloaded
            { 
                // Both flags are cleared together, so one full reload reports at most once even
                // when both were set.
                if (_isFirstLaunch || _isFolderChange)
                {
                    _documentBrowser.SendAnalyticsForDocumentRender(AnalyticsWorkflowType.Home);
                    _isFolderChange = false;
                    _isFirstLaunch = false;
                }
            }
            else
            {
                // For example, a previous state of Offline and a current state of Online make the
                // second clause true, so every non-folder document gets its sync status, dimming
                // and more-button visibility recomputed; two non-offline states skip the loop.
                NetworkState tempCurrentNetworkState = _currentNetworkState;
                _currentNetworkState = OrganizerViewBridge.Instance.NetworkStatus;

                // MAC-11137: Before this change, Populate Gallery Spaces in better network state (offline to online)
                // used to call ReloadData once online. We do not want ReloadData to be called
                // since it removes all assets data, reloads it and updates UI which causes flicker.
                // The following logic checks if the current network state is online or offline then
                // it verifies if the network state is online or offline respectively. This way we make sure
                // we still update the state of the document without calling an unwanted ReloadView
                if ((_currentNetworkState == NetworkState.Offline && tempCurrentNetworkState != NetworkState.Offline) ||
                    (_currentNetworkState != NetworkState.Offline && tempCurrentNetworkState == NetworkState.Offline))
                {
                    // The without errors method that give us the status does not work because it has to be on the main thread
                    for (int i = 0; i < DataSource.CurrentDocuments.Count; ++i)
                    {
                        // Directories are skipped because sync status, dimming and the more button
                        // are refreshed only for documents.
                        if (DataSource.CurrentDocuments[i].Type != AssetType.Directory)
                        {
                            DataSource.CurrentDocuments[i].SyncStatus = DataSource.GetSyncStatusForAssetAtIndex(i);
                            DataSource.CurrentDocuments[i].IsPartialDim = DataSource.IsItemDimmed(i);
                            DataSource.CurrentDocuments[i].IsShowMoreButtonVisible = DataSource.ShowMoreButtonVisibility(i);
                        }
                    }
                }
            }

            // Runs after either branch, so a pending scroll request is honoured by the next reload
            // of either kind.
            if (_maintainScrollPosition)
            {
                _documentBrowser.ScrollDocumentBrowserToPosition();
                _maintainScrollPosition = false;
            }
        }
        /// <summary>
        /// Only closes the contextual menu when the move touches a position before the menu's
        /// asset; other positions leave the menu open.
        /// </summary>
        private void MoveAsset(int fromIndex, int toIndex)
        {
            if (_contextualMenuPopup != null)
            {
                // For example, with the menu open on index 5, a move from 2 to 8 closes it because
                // 2 is below 5, while a move from 7 to 9 leaves it open.
                if (toIndex < _openedContextualMenuDocumentIndex || fromIndex < _openedContextualMenuDocumentIndex)
                {
                    HideContextualMenuPopup();
                }
            }
        }
        /// <summary>
        /// Redraws the rendition only for a changed document, and closes the menu when the replaced
        /// item is at or before the menu's asset, including the asset itself.
        /// </summary>
        private void ReloadAssetAtIndex(int index, Document newDocument, Document oldDocument)
        {
            if (!DocumentUtil.IsEqual(newDocument, oldDocument))
            {
                _documentBrowser.UpdateRendition(DataSource.DocumentRendition(index), index);
            }

            if (_contextualMenuPopup != null && index <= _openedContextualMenuDocumentIndex)
            {
                HideContextualMenuPopup();
            }
        }
        /// <summary>
        /// Besides the menu check, a browser that no longer reports a selected asset, signalled by
        /// -1, closes any open rename dialog because the asset being renamed is gone.
        /// </summary>
        private void DeleteAssetAtIndex(int index)
        {
            if (_contextualMenuPopup != null && index < _openedContextualMenuDocumentIndex)
            {
                HideContextualMenuPopup();
            }

            if (_documentBrowser.GetAssetIndex() == -1)
            {
                HideRenameDialog();
            }
        }
        /// <summary>
        /// An insertion before the menu's asset shifts it to a new index, so the menu is closed; an
        /// insertion after it leaves the menu open.
        /// </summary>
        private void InsertAssetAtIndex(int index)
        {
            if (_contextualMenuPopup != null && index < _openedContextualMenuDocumentIndex)
            {
                HideContextualMenuPopup();
            }
        }
        /// <summary>
        /// Any stale offline popover and contextual menu are closed first, then exactly one of four
        /// paths runs: folder navigation, the offline message, the suspended-sync notification or a
        /// normal open.
        /// </summary>
        private void OnOpenSelectedDocumentEvent(FrameworkElement sender, int index, bool isFolder)
        {
            this.DismissOfflinePopOver();
            this.HideContextualMenuPopup();

            // Folder
            if (isFolder)
            {
                // The folder branch raises the breadcrumb event, marks a folder change for
                // analytics and moves focus to the sort controls before asking listeners to open
                // the folder.
                if (BreadCrumbVisibilityEvent != null) 
                {
                    BreadCrumbVisibilityEvent();
                }
                _isFolderChange = true;
                _sortControlsHeaderView.Focus(FocusState.Programmatic);
                ViewNotifications.Notify("DOCUMENT_BROWSER_OPEN_SELECTED_FOLDER_NOTIFICATION", index);
            }
            else if (DataSource.ShouldShowOfflineMenuPopupForAssetAtIndex(index))
            {
                this.ShowOfflineMessagePopup(sender, true);
            }
            // MAC-57127: Double clicking shared asset with Sync Suspended status(Error Misc_Ops)
            // does nothing. Relinquish the share on the asset since sync is suspended
            else if (DataSource.GetSyncStatusForAssetAtIndex(index) == DocumentSyncStatus.DocumentSyncStatusSuspended)
            {
                ViewNotifications.Notify("DOCUMENT_BROWSER_OPEN_SELECTED_DOCUMENT_SYNC_STATUS_SUSPENDED_NOTIFICATION", index);
            }
            // Document
            else
            {
                ViewNotifications.Notify("DOCUMENT_BROWSER_OPEN_SELECTED_SHARED_DOCUMENT_NOTIFICATION", index);
            }

            // Sent on every path, including the offline and suspended cases, with the folder flag
            // supplied by the browser.
            _documentBrowser.SendAnalyticsForAssetClickOperation(isFolder, AnalyticsWorkflowType.Home);
        }
        /// <summary>
        /// The offline check comes before the menu is built, so assets that cannot be acted on
        /// offline show a message instead of the menu.
        /// </summary>
        private void OnOpenContextualMenuForSelectedDocumentEvent(FrameworkElement sender, int index)
        {
            this.HideContextualMenuPopup();

            this.DismissOfflinePopOver();
            if (DataSource.ShouldShowOfflineMenuPopupForAssetAtIndex(index))
            {
                this.ShowOfflineMessagePopup(sender, false);
            }
            else
            {
                this.ShowContextualDropDownForAsset(sender, index);
            }

        }
        /// <summary>
        /// Builds a fresh offline message view each time and anchors it to the clicked element;
        /// openDoc picks the open-document text over the more-actions text.
        /// </summary>
        private void ShowOfflineMessagePopup(FrameworkElement placementTarget, bool openDoc)
        {
            _offlineMenuPopup = new GalleryOfflineDialogView();
            _popupPivotElement = placementTarget;
            var popover = new AthenaPopup(null, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Subtle)
            {
                PopupContent = _offlineMenuPopup,
                // Not using Margin since it was breaking popup padding(margin was overriding padding)
                Padding = new Microsoft.UI.Xaml.Thickness(0, 0, 0, 0),
                VerticalOffset = -0,
                PopupVerticalAlignment = PopupVerticalAlignment.Top,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Right,
                LightDismissalOption = false

            };

            // When the popover closes, the button it was placed on is unhighlighted in the
            // browser.
            popover.Closed += (sender, e) => { this._documentBrowser.UnHighlightOption(Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementTarget(sender as Adobe.SpectrumComponents.Controls.SpectrumPopover) as Microsoft.UI.Xaml.Controls.Button); };
            //Original error doesnt indicate if the open document operation is intended or more menu option other
            // than rename(which always has to be online only), so adding a check for rename option
            if (openDoc)
                this._offlineMenuPopup.UpdateErrorString(LocalizationUtils.GetLocalizedString("GEM_ASSET_ONLINE_ONLY"));
            else
                this._offlineMenuPopup.UpdateErrorString(LocalizationUtils.GetLocalizedString("GEM_ASSET_MORE_ONLINE_ONLY"));

            // The view and popup references are kept so that DismissOfflinePopOver can hide this
            // popup later.
            _cloudMenuOfflinePopup = new GeminiPopup(popover, _popupPivotElement, GeminiPopupType.Application);
            ViewNotifications.Notify("SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION", _cloudMenuOfflinePopup);
        }
        /// <summary>
        /// Negative indices do nothing. Otherwise the menu's index and anchor are stored, the
        /// option list is built for the asset, and options that do not apply are collapsed by their
        /// enum ordinal.
        /// </summary>
        private void ShowContextualDropDownForAsset(FrameworkElement frameworkElement, int index)
        {
            if (index >= 0)
            {
                _openedContextualMenuDocumentIndex = index;

                var document = DataSource.GetAssetAtIndex(index);

                var contextMenu = new SelectList(ContextualMenuForAsset(document));
                _popupPivotElement = frameworkElement;
                // Duplicate is collapsed for every asset type before the directory-specific rules
                // run.
                contextMenu.ChangeVisibility((int)MoreActionItemTypeForAsset.Duplicate, Visibility.Collapsed);

                // Directories also lose export, share link and duplicate, plus version history
                // when versioning is on and that option exists.
                if (document.Type == AssetType.Directory)
                {
                    contextMenu.ChangeVisibility((int)MoreActionItemTypeForAsset.ExportAsPsd, Visibility.Collapsed);
                    contextMenu.ChangeVisibility((int)MoreActionItemTypeForAsset.ShareLink, Visibility.Collapsed);
                    contextMenu.ChangeVisibility((int)MoreActionItemTypeForAsset.Duplicate, Visibility.Collapsed);
                    if (gemini_uwp_bridge.FeatureAvailabilityBridge.CDOVersioning())
                    {
                        contextMenu.ChangeVisibility((int)MoreActionItemTypeForAsset.Version, Visibility.Collapsed);
                    }
                }

                // Anchored below the clicked control and kept inside the window, 4 units to the
                // side, without light dismissal, so it closes through the close notifications or
                // an item click.
                var popover = new AthenaPopup(frameworkElement as Microsoft.UI.Xaml.Controls.Control, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Subtle)
                {
                    PopupContent = contextMenu,
                    Padding = new Microsoft.UI.Xaml.Thickness(0, 0, 0, 0),
                    HorizontalOffset = 4,
                    VerticalOffset = 0,
                    LightDismissalOption = false,
                    PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                    PopupHorizontalAlignment = PopupHorizontalAlignment.AdaptiveWithinWindow,
                };

                // Clearing the reference on close keeps the collection-change checks from acting
                // on a menu that is no longer shown.
                popover.Closed += (sender, e) =>
                {
                    var targetReference = Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementTarget(sender as Adobe.SpectrumComponents.Controls.SpectrumPopover) as Microsoft.UI.Xaml.Controls.Button;
                    if (targetReference != null)
                    {
                        this._documentBrowser.UnHighlightOption(targetReference);
                    }
                    this._contextualMenuPopup = null;
                };

                // Each click hides the menu first. If the browser has no selected asset while the
                // data source is refreshing, only the refresh toast is shown; otherwise the
                // position is mapped to an action.
                contextMenu.ItemClick += (sender, selectedIndex) =>
                {
                    ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _contextualMenuPopup);

                    if (_documentBrowser.GetAssetIndex() == -1 && DataSource.IsRefreshingAssets)
                    {
                        var toast = ToastUtils.CreateToastWithText("GEM_REFRESH_OPERATION_IN_PROGRESS", false);
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                    }
                    else
                    {
                        // The clicked position is cast to the enum, which only works while the
                        // option list order matches the enum order; without versioning, the
                        // Version position holds the report-abuse option.
                        var clickedAction = (MoreActionItemTypeForAsset)selectedIndex;
                        // For example, with versioning off and report abuse on, report abuse sits
                        // at position 7, which casts to Version, so it is remapped to ReportAbuse.
                        if (clickedAction == MoreActionItemTypeForAsset.Version && !FeatureAvailabilityBridge.CDOVersioning())
                        {
                            clickedAction = MoreActionItemTypeForAsset.ReportAbuse;
                        }
                        switch (clickedAction)
                        {
                            case MoreActionItemTypeForAsset.Rename:
                                this.PresentRenameOrCreateFolderDialog(false);
                            break;

                            case MoreActionItemTypeForAsset.Delete:
                            case MoreActionItemTypeForAsset.Duplicate:
                                this.PerformDocumentOperation((MoreActionItemTypeForAsset)selectedIndex);
                            break;

                            case MoreActionItemTypeForAsset.Move:
                                // Move and CopyTo build a one-asset set from the menu's index and
                                // open the picker with the matching operation flag.
                                AssetSetPtrWrapper moveSrcAssetSetPtr = SpacesAssetCommands.AssetSetPtrFromIndices(new List<int> { index });
                                List<int> moveSrCIndices = new List<int> { index };
                                this.ShowSpacesAssetPicker(frameworkElement, true, moveSrcAssetSetPtr, moveSrCIndices);
                            break;
                            case MoreActionItemTypeForAsset.CopyTo:
                                AssetSetPtrWrapper copySrcAssetSetPtr = SpacesAssetCommands.AssetSetPtrFromIndices(new List<int> { index });
                                List<int> copySrCIndices = new List<int> { index };
                                this.ShowSpacesAssetPicker(frameworkElement, false, copySrcAssetSetPtr, copySrCIndices);
                            break;
                            case MoreActionItemTypeForAsset.ExportAsPsd:
                                this.SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Export);
                                // Export and share link read the browser's current asset index,
                                // not the menu's stored index, for both the index and the name
                                // they send.
                                var exportAssetTuple = Tuple.Create(this._documentBrowser.GetAssetIndex(), this.DataSource.GetAssetAtIndex(this._documentBrowser.GetAssetIndex()).Name);
                                ViewNotifications.Notify(kDocumentBrowserExportDocumentNotification, exportAssetTuple);
                                break;
                            case MoreActionItemTypeForAsset.ShareLink:
                                this.SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.SpacesShareClick);
                                var spaceShareResultArgs = Tuple.Create(this._documentBrowser.GetAssetIndex(),
                                    this.DataSource.GetAssetAtIndex(this._documentBrowser.GetAssetIndex()).Name,
                                    this.DataSource.SpaceBridge);
                                ViewNotifications.Notify(kDocumentBrowserSpaceAssetShareLinkNotification, spaceShareResultArgs);
                                break;
                            case MoreActionItemTypeForAsset.Version:
                                this.SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.ViewVersionHistory);
                                ViewNotifications.Notify(kDocumentBrowserVersionNotification, index);
                                break;
                            case MoreActionItemTypeForAsset.ReportAbuse:
                                // Report abuse looks up the asset from the current context by the
                                // menu's index and opens its dialog directly.
                                ReportAbuseUtilities.CreateAndShowReportAbuseDialog(gemini_uwp_bridge.SpacesAssetCommands.AssetAtIndexFromCurrentContext(index));
                                break;
                        }
                    }
                    // Focus goes back to the anchor control after any click, including the
                    // refresh-in-progress case.
                    if (frameworkElement is Microsoft.UI.Xaml.Controls.Control)
                    {
                        (frameworkElement as Microsoft.UI.Xaml.Controls.Control).Focus(FocusState.Programmatic);
                    }
                };

                // Stored before the show notification is sent, so the close handler and
                // HideContextualMenuPopup can find it.
                _contextualMenuPopup = new GeminiPopup(popover, frameworkElement, GeminiPopupType.Application);
                ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _contextualMenuPopup);

                contextMenu.Focus(FocusState.Programmatic);
            }
        }
        /// <summary>
        /// Tags the click with folder or document from _isFolder and with list or grid from the
        /// layout style; every layout other than List reports as Grid.
        /// </summary>
        void SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType subEventType)
        {
            var subCategoryType = this._isFolder ? AnalyticsSubcategoryType.Folder : AnalyticsSubcategoryType.Document;
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEventType, subCategoryType, AnalyticsWorkflowType.Home)
            {
                UIViewType = this.DataSource.LayoutStyle == OrganizerLayoutStyle.List ? AnalyticsUIViewType.List : AnalyticsUIViewType.Grid
            });
        }
        /// <summary>
        /// Hides the popup only when both the message view and the popup wrapper are set, then
        /// clears both so a second call does nothing.
        /// </summary>
        private void DismissOfflinePopOver()
        {
            if (_offlineMenuPopup != null && _cloudMenuOfflinePopup != null)
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _cloudMenuOfflinePopup);
                _offlineMenuPopup = null;
                _cloudMenuOfflinePopup = null;

            }
        }

        /// <summary>
        /// Options are added in enum order: seven fixed ones, then version history and report abuse
        /// only when their features are available, so the list has 7, 8 or 9 entries.
        /// </summary>
        private List<SelectListOption> ContextualMenuForAsset(Document document)
        {
            List<SelectListOption> documentOptions = new List<SelectListOption>();

            var isSyncSuspended = document.SyncStatus == DocumentSyncStatus.DocumentSyncStatusSuspended;

            // Network-dependent options are enabled only when the network is not offline, the
            // asset has a cloud id and its sync is not suspended; Delete sets no IsEnabled, so it
            // keeps the option's default.
            var toggleSync = gemini_uwp_bridge.OrganizerViewBridge.Instance.NetworkStatus != NetworkState.Offline && !String.IsNullOrEmpty(document.CloudId) && ! isSyncSuspended;

            //Rename Option
            documentOptions.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_RENAME"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_RENAME),
                AutomationId = "GEMOrganizerMoreMenuRenameButton",
                IsEnabled = toggleSync
            });

            //Export Option
            documentOptions.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_EXPORT"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_EXPORT_PSD),
                AutomationId = "GEMOrganizerMoreMenuExportButton",
                IsEnabled = toggleSync
            });

            //ShareLink Option
            documentOptions.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_SHARE_LINK"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_SHARE_LINK),
                AutomationId = "GEMOrganizerMoreMenuShareLinkButton",
                IsEnabled = toggleSync
            });

            //Delete Option
            documentOptions.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_DELETE"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_DELETE),
                AutomationId = "GEMOrganizerMoreMenuDeleteButton",
            });

            //Duplicate Option
            documentOptions.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_DUPLICATE"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_DUPLICATE),
                AutomationId = "GEMOrganizerMoreMenuDuplicateButton",
                IsEnabled = toggleSync
            });
            //MoveTo Option
            documentOptions.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_MOVE_TO"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_MOVE),
                AutomationId = "GEMOrganizerMoreMenuMoveToButton",
                IsEnabled = toggleSync
            });

            //CopyTo Option
            documentOptions.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_COPY_TO"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_COPY_TO),
                AutomationId = "GEMOrganizerMoreMenuCopyToButton",
                IsEnabled = toggleSync
            });

            // When versioning is off, later options shift up one position, which the click
            // handler's remapping accounts for.
            if (FeatureAvailabilityBridge.CDOVersioning())
            {
                //Version Option
                documentOptions.Add(new SelectListOption()
                {
                    Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_VERSION_HISTORY"),
                    ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_VERSION_HISTORY),
                    AutomationId = "GEMOrganizerMoreMenuVersionButton",
                    IsEnabled = toggleSync
                });
            }

            if (FeatureAvailabilityBridge.ReportAbuse())
            {
                //Report Abuse Option
                documentOptions.Add(new SelectListOption()
                {
                    Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_REPORT_ABUSE"),
                    ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_REPORT_ABUSE),
                    AutomationId = "GEMOrganizerMoreMenuReportAbuseButton",
                    IsEnabled = toggleSync
                });
            }

            return documentOptions;
        }
        /// <summary>
        /// Runs a move or copy chosen in the asset picker. It shows a spinner, then hides it on
        /// completion and shows a success toast, or a failure toast unless the operation was
        /// cancelled.
        /// </summary>
        private void PerformDocumentOperationForDstFolder(MoreActionItemTypeForAsset action, AdobeAssetWrapper srcAssetForCopyOrMove, AdobeAssetWrapper targetAssetFolder)
        {
            // Captured locally because the spinner setup resets _isFolder before the asynchronous
            // result arrives.
            var srcAssetIsFolder = srcAssetForCopyOrMove.IsFolder;
            AsyncProgressBridge asyncFinished = new AsyncProgressBridge(false);
            asyncFinished.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
            {
                this.HideDocumentOperationProgressSpinnerDialog();
                if (finished)
                {
                    switch (action)
                    {
                        case MoreActionItemTypeForAsset.Move:
                            if (srcAssetIsFolder)
                            {
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeMoveFolder));
                            }
                            else
                            {
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeMoveDocument));
                            }
                            break;
                        case MoreActionItemTypeForAsset.CopyTo:
                            if (srcAssetIsFolder == true) //toast success
                            {
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeCopyToFolder));
                            }
                            else
                            {
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeCopyToDocument));
                            }
                            break;
                    }
                }
                // A cancelled operation ends with only the spinner hidden and no toast.
                if (!finished && !sender.IsCancelled())
                {
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastForCloudActionFailure(action, error));
                }
            };
            
            // Set so that the spinner shows folder or document wording;
            // ShowDocumentOperationProgressSpinnerDialog then resets it to false.
            _isFolder = srcAssetIsFolder;
            ShowDocumentOperationProgressSpinnerDialog(action);

            switch (action)
            {
                case MoreActionItemTypeForAsset.Move:
                    SpacesAssetCommands.MoveAssetToTargetFolder(srcAssetForCopyOrMove, targetAssetFolder, asyncFinished);
                    break;
                case MoreActionItemTypeForAsset.CopyTo:
                // Any action other than Move falls through to a copy.
                default:
                    SpacesAssetCommands.CopyAssetToTargetFolder(srcAssetForCopyOrMove, targetAssetFolder, asyncFinished);
                    break;
            }
        }
        /// <summary>
        /// Rename, delete and duplicate act on the browser's selected asset; with no selection,
        /// signalled by -1, only the refresh-in-progress toast is shown.
        /// </summary>
        private void PerformDocumentOperation(MoreActionItemTypeForAsset action, string newAssetName = null)
        {
            int itemIndex = _documentBrowser.GetAssetIndex();
            if (itemIndex != -1)
            {
                AsyncProgressBridge asyncFinished = new AsyncProgressBridge(false);
                // Rename and delete success toasts read _isFolder when the result arrives and
                // reset it after a folder toast; duplicate shows no success toast here.
                asyncFinished.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
                {
                    this.HideDocumentOperationProgressSpinnerDialog();

                    var toast = new ToastItem();
                    if (finished)
                    {
                        switch (action)
                        {
                            case MoreActionItemTypeForAsset.Rename:
                                if (_isFolder)
                                {
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeRenameFolder));
                                    _isFolder = false;
                                }
                                else
                                {
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeRenameDocument));
                                }
                            break;
                            case MoreActionItemTypeForAsset.Delete:
                                if (_isFolder)
                                {
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeDeleteFolder));
                                    _isFolder = false;
                                }
                                else
                                {
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeDeleteDocument));
                                }
                            break;
                        }
                    }
                    else
                    {
                        // The failure toast is built even when cancelled but is shown only for a
                        // non-cancelled failure.
                        toast = ToastForCloudActionFailure(action, error);
                        if (!sender.IsCancelled())
                        {
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                        }
                    }
                };
                // Computed from the asset type before dispatch, so the in-progress toast, the
                // analytics and the completion callback use the same folder flag.
                _isFolder = DataSource.GetAssetAtIndex(itemIndex).Type == AssetType.Directory;

                switch (action)
                {
                    case MoreActionItemTypeForAsset.Rename:
                    {
                        this.SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Rename);

                        // Fire Toast
                        var toast = _isFolder ? ToastUtils.CreateToastWithText("GEM_CLOUD_RENAME_FOLDER_IN_PROGRESS", false) : ToastUtils.CreateToastWithText("GEM_DOCUMENT_RENAMING", false);
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                        DataSource.RenameAssetAtIndex(asyncFinished, itemIndex, newAssetName);
                    }
                    break;
                    case MoreActionItemTypeForAsset.Delete:
                    {
                        // Fire Toast
                        var toast = _isFolder ? ToastUtils.CreateToastWithText("GEM_CLOUD_DELETE_FOLDER_IN_PROGRESS", false) : ToastUtils.CreateToastWithText("GEM_DOCUMENT_DELETING", false);

                        // With the confirmation suppressed, the delete runs immediately; otherwise
                        // it waits for the dialog, and the in-progress toast appears only once the
                        // delete actually starts.
                        if (AppSettingsBridge.IsSpaceDeletionDialogSuppressed())
                        {
                            this.PerformDeleteOperation(asyncFinished, itemIndex, toast);
                        }
                        else
                        {
                            // Kept in a field so that the confirm handler can hide the dialog and
                            // clear the reference.
                            _deletedFilesDialog = new AlertDialogView();
                            _deletedFilesDialog.InitializeLabels(
                                LocalizationUtils.GetLocalizedString("GEM_DIALOG_PROJECT_ASSET_DELETED_TITLE_SINGULAR"),
                                LocalizationUtils.GetLocalizedString("GEM_DIALOG_PROJECT_ASSET_DELETED_BODY"),
                                LocalizationUtils.GetLocalizedString("GEM_DIALOG_PROJECT_ASSET_DELETED_DELETE"),
                                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                                "",
                                false,
                                false);

                            _deletedFilesDialog.AddCheckbox(LocalizationUtils.GetLocalizedString("GEM_DIALOG_PROJECT_ASSET_DELETED_DONT_SHOW"));

                            // The dialog is hidden before acting. A checked box stores the
                            // suppression setting even when the user cancels, and the delete runs
                            // only when the action is confirmed.
                            _deletedFilesDialog.DialogConfirmEvent += (shouldContinueAction, isCheckboxChecked) =>
                            {
                                _deletedFilesDialog.HideDialog();
                                _deletedFilesDialog = null;

                                if (isCheckboxChecked)
                                {
                                    AppSettingsBridge.SetSuppressSpaceDeletionDialog();
                                }

                                if (shouldContinueAction)
                                {
                                    this.PerformDeleteOperation(asyncFinished, itemIndex, toast);
                                }
                            };
                        }
                    }
                    break;
                    case MoreActionItemTypeForAsset.Duplicate:
                    {
                        this.SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Duplicate);

                        // Fire Toast
                        var toast = ToastUtils.CreateToastWithText("GEM_DOCUMENT_DUPLICATING", false);
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);

                        DataSource.DuplicateAssetAtIndex(asyncFinished, itemIndex);
                    }
                    break;
                }
            }
            else
            {
                var toast = ToastUtils.CreateToastWithText("GEM_REFRESH_OPERATION_IN_PROGRESS", false);
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
            }
        }
        /// <summary>
        /// Reports the delete analytics and shows the in-progress toast before asking the data
        /// source to delete, in that order.
        /// </summary>
        private void PerformDeleteOperation(AsyncProgressBridge asyncFinished, int itemIndex, ToastItem toast)
        {
            this.SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Delete);

            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);

            DataSource.DeleteAssetAtIndex(asyncFinished, itemIndex);
        }
        /// <summary>
        /// A non-null error gets a specific message only for rename failures in the document-name
        /// domain; every other error gets the generic error text. A null error gets a cloud error
        /// toast for the action.
        /// </summary>
        private ToastItem ToastForCloudActionFailure(MoreActionItemTypeForAsset action, ErrorBridge error)
        {
            //Error Check
            if (error != null)
            {
                // For example, a rename failing with the name-already-in-use code gives the
                // name-in-use toast, while the same code on a delete gives the generic text.
                if (action == MoreActionItemTypeForAsset.Rename)
                {
                    if (error != null && error.Domain == gemini_uwp_bridge.ErrorBridge.DocumentNameErrorDomain())
                    {
                        if (error.ErrorCode == gemini_uwp_bridge.ErrorBridge.NameAlreadyInUseError())
                        {
                            return ToastUtils.CreateToastWithText("GEM_DOCUMENT_NAME_ALREADY_IN_USE", true);
                        }
                        else if (error.ErrorCode == gemini_uwp_bridge.ErrorBridge.InvalidNameError())
                        {
                            return ToastUtils.CreateToastWithText("GEM_DOCUMENT_NAME_INVALID", true);
                        }
                        else if (error.ErrorCode == gemini_uwp_bridge.ErrorBridge.RenameNotSupportedAsAssetNotUploaded())
                        {
                            return ToastUtils.CreateToastWithText("GEM_DOCUMENT_NOT_UPLOADED_RENAME_ERROR_TEXT", true);
                        }
                        //Generic cloud Error toast
                        else
                        {
                            return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeGeneric);
                        }
                    }
                    else
                    {
                        return ToastUtils.CreateToastWithText("GEM_GENERIC_ERROR_TEXT", true);
                    }

                }
                else 
                {
                    return ToastUtils.CreateToastWithText("GEM_GENERIC_ERROR_TEXT", true);
                }

            }

            // Error == null
            switch (action)
            {
                case MoreActionItemTypeForAsset.Rename:
                    // Rename and delete word the toast from _isFolder; move and copy always use
                    // document wording here.
                    return ToastUtils.CreateCloudErrorToast(_isFolder ? ToastUtils.CloudActionToastType.ToastTypeRenameFolder : ToastUtils.CloudActionToastType.ToastTypeRenameDocument);
                case MoreActionItemTypeForAsset.Duplicate:
                    return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeDuplicateDocument);
                case MoreActionItemTypeForAsset.Move:
                    return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeMoveDocument);
                case MoreActionItemTypeForAsset.CopyTo:
                    return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeCopyToDocument);
                case MoreActionItemTypeForAsset.Delete:
                    return ToastUtils.CreateCloudErrorToast(_isFolder ? ToastUtils.CloudActionToastType.ToastTypeDeleteFolder : ToastUtils.CloudActionToastType.ToastTypeDeleteDocument);
                default:
                    return ToastUtils.CreateToastWithText("GEM_GENERIC_ERROR_TEXT", true);
            }
        }
        /// <summary>
        /// Creates the spinner for rename, duplicate, move and copy, with folder or document text
        /// taken from _isFolder; the dialog is shown only if one was created.
        /// </summary>
        private void ShowDocumentOperationProgressSpinnerDialog(MoreActionItemTypeForAsset actionType)
        {
            switch (actionType)
            {
                case MoreActionItemTypeForAsset.Rename:
                {
                    var spinnerMessage = _isFolder ? LocalizationUtils.GetLocalizedString("GEM_FOLDER_RENAMING") : LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_RENAMING");
                    _assetOperationProgressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                        spinnerMessage, () => { return; }, false);
                }
                break;
                case MoreActionItemTypeForAsset.Duplicate:
                {
                    var spinnerMessage = LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_DUPLICATING");
                    _assetOperationProgressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                        spinnerMessage, null, false);
                }
                break;
                case MoreActionItemTypeForAsset.Move:
                {
                    var spinnerMessage = _isFolder ? LocalizationUtils.GetLocalizedString("GEM_FOLDER_MOVING") : LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_MOVING");
                    _assetOperationProgressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                        spinnerMessage, () => { return; }, false);
                }
                break;
                case MoreActionItemTypeForAsset.CopyTo:
                {
                    var spinnerMessage = _isFolder ? LocalizationUtils.GetLocalizedString("GEM_FOLDER_COPYING_TO") : LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_COPYING_TO");
                    _assetOperationProgressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                        spinnerMessage, () => { return; }, false);
                }
                break;
                // Delete neither creates nor clears the spinner, so the field keeps whatever it
                // already held.
                case MoreActionItemTypeForAsset.Delete:
                    break;
                // Any other action clears the field, so no dialog is shown.
                default:
                    _assetOperationProgressSpinnerDialog = null;
                    break;
            }

            // Shown after a delay argument of 1, so the spinner can be skipped for quick
            // operations if they finish first.
            if(_assetOperationProgressSpinnerDialog != null)
            {
                _assetOperationProgressSpinnerDialog.ShowDialogAfterDelay(1);
            }

            // Reset once the spinner text has been chosen; callers that need the flag later keep
            // their own copy.
            _isFolder = false;
        }
        /// <summary>
        /// Does nothing when no spinner is stored, so completion callbacks can call it whether or
        /// not one was shown.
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
        /// Unhooks this view while the picker is open and creates the picker only when none is
        /// open; each picker gets its own dismiss, move and copy handlers.
        /// </summary>
        private void ShowSpacesAssetPicker(object sender, bool moveOperation, AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices)
        {
            // Runs even when a picker is already open, which lowers the load counter without
            // hooking it again.
            UnhookEvents();
            if (_spacesAssetPickerPopup == null)
            {
                // Attach event handler to the space asset picker.
                _spacesAssetPicker =  new SpacesAssetPickerViewContainer(moveOperation, srcAssetSet, srcAssetIndices, false);
                _spacesAssetPickerPopup = new AppPopup()
                {
                    Child = _spacesAssetPicker,
                    XamlRoot = this.XamlRoot,
                    IsOpen = true,
                    HorizontalOffset = 0,
                    VerticalOffset = 0,
                    ParentElement = sender as UIElement
                };
                _spacesAssetPicker.DismissSpacesAssetPickerEvent += DismissSpacesAssetPickerEventHandler;
                _spacesAssetPicker.MoveToSpacesAssetPickerEvent += MoveToSpacesAssetPickerEventHandler;
                _spacesAssetPicker.CopyToSpacesAssetPickerEvent += CopyToSpacesAssetPickerEventHandler;
            }
        }
        /// <summary>
        /// Only the first asset of the set is passed on; the index list is not used here.
        /// </summary>
        private void MoveToSpacesAssetPickerEventHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder)
        {
            this.PerformDocumentOperationForDstFolder(MoreActionItemTypeForAsset.Move, srcAssetSet.FirstAssetInTheSet, targetAssetFolder);
        }
        private void CopyToSpacesAssetPickerEventHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder)
        {
            this.PerformDocumentOperationForDstFolder(MoreActionItemTypeForAsset.CopyTo, srcAssetSet.FirstAssetInTheSet, targetAssetFolder);
        }
        /// <summary>
        /// Closes the picker popup and every dismissible popup, then re-hooks this view, which also
        /// runs a full ReloadView.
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
            HookEvents();
        }
        /// <summary>
        /// Opens at most one rename or create-folder dialog at a time. The starting name is empty
        /// for a new folder or when nothing is selected, and the space key is disabled while the
        /// dialog is open.
        /// </summary>
        private void PresentRenameOrCreateFolderDialog(bool createFolder)
        {
            if (_renameDialog == null)
            {
                // The dialog type follows createFolder: a folder dialog for creation, and a
                // document dialog for every rename, including folder renames.
                _renameDialog = new RenameAssetDialog(
                    createFolder || _documentBrowser.GetAssetIndex() == -1 ? string.Empty : DataSource.GetAssetAtIndex(_documentBrowser.GetAssetIndex()).Name,
                    createFolder ? RenameAssetDialog.RenameType.Folder : RenameAssetDialog.RenameType.Document);
                _customDialog = new Dialog
                {
                    Content = _renameDialog
                };

                //So that passing spaces are able to input space char 
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);

                // When the user cancels the operation, close the rename file dialog
                _renameDialog.CancelActionEvent += () =>
                {
                    // restore space key
                    HideRenameDialog();
                    // Cancel analytics are sent after the dialog is closed.
                    SendAnalyticsForSaveAndCancelOnRenameDialog(AnalyticsSubEventType.CancelClickCloudDocRenameModal);
                };

                // Closes the dialog before acting. A new folder shows an in-progress toast and is
                // created by kCreateNewDirectory listeners; a rename goes through
                // PerformDocumentOperation with the entered name.
                _renameDialog.RenameAssetEvent += (assetName) =>
                {
                    // restore space key
                    HideRenameDialog();

                    if(createFolder)
                    {
                        ToastItem toastFolderInprogress = ToastUtils.CreateToastWithText("GEM_CLOUD_CREATE_FOLDER_IN_PROGRESS", false);
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastFolderInprogress);
                        ViewNotifications.Notify(kCreateNewDirectory, assetName);
                    }
                    else
                    {
                        PerformDocumentOperation(MoreActionItemTypeForAsset.Rename, assetName);
                        SendAnalyticsForSaveAndCancelOnRenameDialog(AnalyticsSubEventType.SaveClickCloudDocRenameModal);
                    }
                };

                // The modal-render analytics take folder or document from _isFolder as it stands
                // when the dialog opens.
                _customDialog.ShowDialogAfterDelay(0);
                SendAnalyticsForRenderingRenameModal();
            }
        }

        /// <summary>
        /// A screen event with folder-rename or document-rename subcategory, based on _isFolder.
        /// </summary>
        private void SendAnalyticsForRenderingRenameModal()
        {
            var subCategoryType = _isFolder ? AnalyticsSubcategoryType.FolderRename : AnalyticsSubcategoryType.DocumentRename;
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Screen, AnalyticsSubEventType.ModalRender, subCategoryType, AnalyticsWorkflowType.Home));
        }
        /// <summary>
        /// A click event for save or cancel in the rename modal, using the same folder-or-document
        /// choice as the render event.
        /// </summary>
        private void SendAnalyticsForSaveAndCancelOnRenameDialog(AnalyticsSubEventType subEventType)
        {
            var subCategoryType = _isFolder ? AnalyticsSubcategoryType.FolderRename : AnalyticsSubcategoryType.DocumentRename;
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEventType, subCategoryType, AnalyticsWorkflowType.Home));
        }

        /// <summary>
        /// Guarded by _renameDialog, so repeated calls from cancel, rename and deletions do nothing
        /// after the first; the space key is re-enabled before the dialog closes.
        /// </summary>
        private void HideRenameDialog()
        {
            if (_renameDialog != null)
            {
                //So that passing spaces are able to input space char 
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);

                // Both references are cleared so that PresentRenameOrCreateFolderDialog can open a
                // new dialog.
                _customDialog.Hide();
                _customDialog = null;
                _renameDialog = null;
            }
        }
        /// <summary>
        /// Closes through the app-wide popup close notification rather than the popup instance, and
        /// only while a menu reference is held.
        /// </summary>
        private void HideContextualMenuPopup()
        {
            if (_contextualMenuPopup != null)
            {
                ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION"); // This is ok since there is only one possible popup open at a time
                // Cleared here as well as in the popover's Closed handler, so the
                // collection-change checks stop at once.
                _contextualMenuPopup = null;
            }
        }
    }
}
