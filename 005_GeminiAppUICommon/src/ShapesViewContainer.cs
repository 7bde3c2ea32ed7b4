/*
 * Hosts the shapes panel. It builds a ShapesView, a ShapesFooterView and a spacer inside
 * _shapesPanelContainer, fills the view from a ShapesDataSource, and passes the view's selection
 * events on to the data source and the bridges. Event wiring is done on the first Loaded and
 * removed only when an Unloaded finds the control has no parent, with _loadedEvents keeping the
 * two in step. The four shape-selection handlers share one busy flag: each starts an async load
 * with a progress bridge, disables the view and shows a spinner, and the completion handler
 * enables the view again. Scroll positions and recent shapes are written back through the bridges
 * before a document save and on final unload.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System.Runtime.CompilerServices;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;
using Microsoft.UI.Composition.Interactions;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Windows.Foundation;
using Windows.System.Threading;

namespace GeminiAppUICommon {

    public sealed partial class ShapesViewContainer : RelativePanel, IPanelViewDelegate, IComponentConnector {
        public UpdateHeaderHandler UpdateHeaderEvent { set; get; }
        public PanelContentUpdatedHandler PanelContentUpdatedEvent { set; get; }

        /// <summary>
        /// Notification name posted with the payload "capture-shapes" when the user confirms the
        /// learn-shapes dialog.
        /// </summary>
        public const string kShapesViewShowLearnContentNotification = "SHAPES_VIEW_SHOW_LEARN_CONTENT_NOTIFICATION";

        /// <summary>
        /// Set in the constructor to 85% of the page height, so a page height of 1000 gives a panel
        /// cap of 850.
        /// </summary>
        private double _maxHeight;

        private readonly BridgeContainer _bridgeContainer;
        private readonly ShapesDataSource _shapesDataSource;
        private readonly ShapesView _shapesView;
        private FrameworkElement _importShapesPopupAnchor;
        private SecondaryGeminiPopup _importShapesGeminiPopup;
        private ShapesFooterView _shapesFooterView;
        private Rectangle _blankViewToCoverHeight;
        /// <summary>
        /// Guards StopPendingActionsAndUpdateViewModel so its save work runs once until a load or a
        /// completed save clears the flag.
        /// </summary>
        private bool _docSavingTriggeredOrViewUnloaded;
        /// <summary>
        /// True from the moment a shape load starts until HideShapeParsingSpinnerDialog clears it.
        /// While it is set, the selection handlers ignore new requests.
        /// </summary>
        private bool _isAsyncTaskInProgress;
        private Dialog _shapeParsingProgressIndicator;
        private AlertDialogView _showLearnContentConfirmationDialog;
        private const string kPaywallSourceGetMoreShapes = "canvas:shapes:add-shapes:get-more-shapes";
        /// <summary>
        /// Both scroll positions start at -1 and are replaced by the tool's stored values once the
        /// deferred restore in RestoreViewStateForDocument runs.
        /// </summary>
        private double _allCollectionsScrollPosition;
        private double _displayedCollectionScrollPosition;
        /// <summary>
        /// Set after the first Loaded wiring and cleared on detaching unload, so a repeated Loaded
        /// does not subscribe every handler a second time.
        /// </summary>
        private bool _loadedEvents;

        /// <summary>
        /// Stays true until RestoreViewStateForDocument runs. Until then,
        /// SelectedShapeCollectionDataSourceChanged passes false to the view-switch calls.
        /// </summary>
        private Boolean _isfirstLaunch = true;

        public ShapesViewContainer(BridgeContainer bridgeContainer) {
            InitializeComponent();
            Loaded += ShapesViewContainerLoaded;
            Unloaded += ShapesPanelContainerUnloaded;

            _bridgeContainer = bridgeContainer;
            _maxHeight = XamlUtils.PageHeight * 0.85;
            // Clips the panel to a 256-wide strip that is as tall as the page, so the children are
            // not drawn outside that area.
            _shapesPanelContainer.Clip = new RectangleGeometry() { Rect = new Rect(0, 0, 256, XamlUtils.PageHeight) };

            _shapesDataSource = new ShapesDataSource(_bridgeContainer);
            _shapesView = new ShapesView();
            _shapesView.UseNewUI = true;
             // The learn section is shown only when the new UI is on and the bridge reports it as
             // visible. Closing it later stores false through the same bridge.
             _shapesView.LearnControlVisibiliy = _shapesView.UseNewUI && _bridgeContainer.ShapesBridge(bridge => bridge.ShapeLearnSectionVisibility()) ? Visibility.Visible : Visibility.Collapsed;
            _shapesView.SetMaxHeightForPanel(_maxHeight);
            _shapesView.ShapeCollections = _shapesDataSource.ShapeCollections;
            _shapesView.RecentShapeCollection = _shapesDataSource.RecentShapesCollection;
            _shapesView.Visibility = Visibility.Visible;

            _allCollectionsScrollPosition = -1;
            _displayedCollectionScrollPosition = -1;
            // The translate transform is installed before the view is added to the container.
            if (_shapesView != null) {
                _shapesView.RenderTransform = new TranslateTransform();
                _shapesPanelContainer.Children.Add(_shapesView);
            }

            _shapesFooterView = new ShapesFooterView();
            _shapesPanelContainer.Children.Add(_shapesFooterView);

            _blankViewToCoverHeight = new Rectangle();
            _shapesPanelContainer.Children.Add(_blankViewToCoverHeight);

            // The spacer is as tall as the footer and is placed below the shapes view, so the
            // space it takes up matches the footer pinned to the bottom.
            _blankViewToCoverHeight.Height = _shapesFooterView.DefaultHeight();

            AddConstraintsToChildElements();
        }

        private void AddConstraintsToChildElements() {
            RelativePanel.SetAlignLeftWithPanel(_shapesView, true);
            RelativePanel.SetAlignRightWithPanel(_shapesView, true);
            RelativePanel.SetAlignTopWithPanel(_shapesView, true);

            RelativePanel.SetAlignLeftWithPanel(_blankViewToCoverHeight, true);
            RelativePanel.SetAlignRightWithPanel(_blankViewToCoverHeight, true);
            RelativePanel.SetBelow(_blankViewToCoverHeight, _shapesView);

            RelativePanel.SetAlignLeftWithPanel(_shapesFooterView, true);
            RelativePanel.SetAlignRightWithPanel(_shapesFooterView, true);
            RelativePanel.SetAlignBottomWithPanel(_shapesFooterView, true);
        }

        private void ShapesViewContainerLoaded(object sender, RoutedEventArgs e) {
            // Loaded can fire again after a transient unload. This guard keeps the data source
            // Init and every subscription to a single pass per attach.
            if (!_loadedEvents) {
                PointerPressed += ContainerPointerPressed;

                _shapesDataSource.Init();
                _shapesDataSource.SelectedShapeCollectionDataSourceChangedEvent += SelectedShapeCollectionDataSourceChanged;
                _shapesDataSource.RefreshViewEvent += HighlightCollectionItem;
                //Event registration                
                _shapesView.ShapeSelectedEvent += ShapeSelectedEventHandler;
                _shapesView.SelectedShapeCollectionChangedEvent += SelectedShapeCollectionChangedEvent;
                _shapesView.PolygonVerticesChangedEvent += PolygonVerticesChangedEventHandler;
                _shapesView.BasicShapeSelectedEvent += BasicShapeSelectedEventHandler;
                _shapesView.ShapeCollectionClosedEvent += ShapeCollectionClosedEventHandler;
                // Seeds the polygon control with the vertex count stored in the bridge before the
                // user can change it.
                _shapesView.SetPolygonVertexCount(_bridgeContainer.ShapesBridge(bridge => bridge.PolygonShapeVerticesCount()));
                _shapesFooterView.ShapesViewFooterButtonClickedHandler += OnShapesViewFooterButtonClicked;

                // Saving notifications flush loading threads, scroll positions and recents before
                // the document is written, then reopen the flow when the save is done.
                ViewNotifications.Subscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActionsAndUpdateViewModel);
                ViewNotifications.Subscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableUIAfterSavingCompleted);
                // Clears any flag left set by an earlier unload or by a save that never completed,
                // so the next save or unload flushes again.
                _docSavingTriggeredOrViewUnloaded = false;
                RestoreViewStateForDocument();
                // Subscribed after RestoreViewStateForDocument, which already highlights the
                // recent item once directly.
                _shapesDataSource.RefreshViewEvent += HighlightRecentCollectionItem;
                //events
                _shapesView.ShapeViewCloseLearnSectionEvent += ShapeViewCloseLearnSectionEventHandler;
                _shapesView.ShapeViewLearnSectionClickedEvent += ShapeViewLearnSectionClickedEventHandler;
                _shapesView.RecentShapeSelectedEvent += RecentShapeSelectedEventHandler;
                // Runs the collection-changed handler once by hand, so the view switches to the
                // collection or image view for whatever the data source now holds.
                SelectedShapeCollectionDataSourceChanged(_shapesDataSource);

                _loadedEvents = true;
            }
            // Runs on every Loaded, outside the guard, so each time the panel is shown it counts
            // as an open.
            CoachingContextBridge.Instance().RecordUserEvent(CoachingUserEventType.openShapes);
        }

        private void RestoreViewStateForDocument() {
            var (displayedCollectionPosition, selectedShapePosition) =
                _bridgeContainer.ShapesBridge(bridge => (bridge.GetDisplayedCollectionPosition(), bridge.SelectedShapePosition()));
            if (displayedCollectionPosition != null) {
                // Reopens the collection that was on display for this document through the same
                // path a user click takes, which also tells the tools bridge and the data source.
                var collection = ShapesBridge.GetShapeCollectionAt(displayedCollectionPosition.CollectionIndex);
                SelectedShapeCollectionChangedEvent(_shapesView, collection.Guid);
            }

            _isfirstLaunch = false;

            // The 1 ms timer fires on a thread pool thread and posts back to the dispatcher queue.
            // The scroll restore therefore runs on the UI thread, and only after the current
            // Loaded handler has returned.
            ThreadPoolTimer.CreateTimer(async (source) => {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () => {
                    _bridgeContainer.ToolsBridge(bridge => {
                        // Each stored value is kept in a field and also pushed into the view,
                        // replacing the -1 set at construction.
                        _allCollectionsScrollPosition = bridge.GetAllCollectionScrollPositionForCurrentTool();
                        _shapesView.SetAllCollectionsScrollPosition(_allCollectionsScrollPosition);
                        _displayedCollectionScrollPosition = bridge.GetDisplayedCollectionScrollPositionForCurrentTool();
                        _shapesView.SetDisplayedCollectionScrollPosition(_displayedCollectionScrollPosition);
                    });

                    return true;
                });
            }, TimeSpan.FromMilliseconds(1));

            HighlightCollectionItem();
            HighlightRecentCollectionItem();
        }

        /// <summary>
        /// The view's live scroll offsets are read first and then stored for ToolType.Shape, so
        /// they can be restored the next time the panel loads.
        /// </summary>
        private void SaveScrollPositionsToDocument() {
            var allCollectionsScrollPosition = _shapesView.GetAllCollectionsScrollPosition();
            var displayedCollectionScrollPosition = _shapesView.GetDisplayedCollectionScrollPosition();
            _bridgeContainer.ToolsBridge(bridge => bridge.SetScrollPositionsForToolType(ToolType.Shape, false, allCollectionsScrollPosition, displayedCollectionScrollPosition, 0));
        }

        private void ShapesPanelContainerUnloaded(object sender, RoutedEventArgs e) {
            // Unloaded also fires on transient detaches. Teardown happens only when the control
            // has left the tree entirely, which matches the one-time wiring in the Loaded handler.
            if (Parent == null) {
                PointerPressed -= ContainerPointerPressed;

                // Cancels any shape loads still running before the handlers that would react to
                // them are removed.
                ShapesBridge.CancelLoadingShapes();
                if (_shapesView != null) {
                    _shapesView.ShapeSelectedEvent -= ShapeSelectedEventHandler;
                    _shapesView.SelectedShapeCollectionChangedEvent -= SelectedShapeCollectionChangedEvent;
                    _shapesView.PolygonVerticesChangedEvent -= PolygonVerticesChangedEventHandler;
                    _shapesView.BasicShapeSelectedEvent -= BasicShapeSelectedEventHandler;
                    _shapesView.ShapeCollectionClosedEvent -= ShapeCollectionClosedEventHandler;
                    _shapesFooterView.ShapesViewFooterButtonClickedHandler -= OnShapesViewFooterButtonClicked;
                    _shapesView.ShapeViewCloseLearnSectionEvent -= ShapeViewCloseLearnSectionEventHandler;
                    _shapesView.ShapeViewLearnSectionClickedEvent -= ShapeViewLearnSectionClickedEventHandler;
                    _shapesView.RecentShapeSelectedEvent -= RecentShapeSelectedEventHandler;
                    // Clearing the selected collection lets the view drop its reference to the
                    // data source's collection.
                    _shapesView.SelectedShapeCollection = null;
                }

                if (_shapesDataSource != null) {
                    _shapesDataSource.DeInit();
                    _shapesDataSource.SelectedShapeCollectionDataSourceChangedEvent -= SelectedShapeCollectionDataSourceChanged;
                    _shapesDataSource.RefreshViewEvent -= HighlightCollectionItem;
                    _shapesDataSource.RefreshViewEvent -= HighlightRecentCollectionItem;
                }

                ViewNotifications.UnSubscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActionsAndUpdateViewModel);
                ViewNotifications.UnSubscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableUIAfterSavingCompleted);
                // Flushes scroll positions and recents on final unload, unless a save already did
                // so and has not yet completed.
                StopPendingActionsAndUpdateViewModel();
                // Allows a later Loaded to wire everything up again.
                _loadedEvents = false;
            }
        }

        /// <summary>
        /// Any press inside the panel closes the import options popup if it is open.
        /// </summary>
        void ContainerPointerPressed(object sender, object e) => CloseShapesImportOptionPopup();

        private void OnShapesViewFooterButtonClicked(object sender, ShapesFooterViewButtonType type) {
            if (type == ShapesFooterViewButtonType.Import) {
                // Exceptions from building or showing the popup are logged and swallowed, so a
                // failed popup does not break the footer button.
                try {
                    ShowShapesImportOptionsPopup(sender);
                } catch (Exception exception) {
                    LogUtil.Debug(exception.Message);
                }
            }
        }

        private void ShowShapesImportOptionsPopup(object sender) {
            var header = LocalizationUtils.GetLocalizedString("GEM_DISCOVER_SHAPE_BUTTON_TITLE");

            // Whether the user is a paid user is read once, when the popup is built. The options
            // view therefore reflects the account state at the moment the button is clicked.
            var shapesImportOptionsView = new ShapesImportOptionsView(header, AccountModelBridge.Instance().IsPaidUser());
            shapesImportOptionsView.ShapesImportOptionSelectedEvent += ShapesImportOptionSelected;

            var displayPopup = new AthenaPopup(sender as Control, SpectrumPopoverAnimation.Zoom) {
                PopupContent = shapesImportOptionsView,
                LightDismissalOption = true,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Left,
            };
            // When the popup closes, for any reason, the handler is detached and the anchor
            // becomes clickable again. Both popup fields are cleared, which is how
            // CloseShapesImportOptionPopup later knows nothing is open.
            displayPopup.Closed += ((popup, e) => {
                shapesImportOptionsView.ShapesImportOptionSelectedEvent -= ShapesImportOptionSelected;

                if (_importShapesPopupAnchor != null) {
                    _importShapesPopupAnchor.IsHitTestVisible = true;
                    _importShapesPopupAnchor = null;
                    _importShapesGeminiPopup = null;
                }
            });

            _importShapesPopupAnchor = (FrameworkElement)sender;
            // The anchor stops taking hits while its popup is open, so the import button cannot
            // open a second popup on top of the first.
            _importShapesPopupAnchor.IsHitTestVisible = false;
            _importShapesGeminiPopup = new SecondaryGeminiPopup(displayPopup, (FrameworkElement)sender, PanelType.ShapePanel, GeminiPopupType.None);
            ViewNotifications.Notify("SHOW_SECONDARY_POPUP_NOTIFICATION", _importShapesGeminiPopup);
        }

        private void ShapesImportOptionSelected(object sender, ShapesImportOptionType shapesImportOptionType) {
            CloseShapesImportOptionPopup();

            // The paywall source stays empty unless the library discovery option was picked, in
            // which case it carries the get-more-shapes source string.
            var paywallSource = "";
            if (shapesImportOptionType == ShapesImportOptionType.LibraryDiscoveryOptionType) {
                paywallSource = kPaywallSourceGetMoreShapes;
            }
            var libraryDiscoveryPopup = new LibraryDiscoveryPopup(DiscoverMode.Shapes, paywallSource);
            libraryDiscoveryPopup.Show();

            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        /// <summary>
        /// Only asks for the popup to be hidden. The fields are cleared by the popup's Closed
        /// handler, so calling this when nothing is open does nothing.
        /// </summary>
        private void CloseShapesImportOptionPopup() {
            if (_importShapesGeminiPopup != null) {
                // Focus moves to the shapes view before the popup is hidden.
                _shapesView.Focus(FocusState.Programmatic);
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _importShapesGeminiPopup);
            }
        }

        void ShapeViewCloseLearnSectionEventHandler() {
            CloseShapesImportOptionPopup();
            // The hidden state is stored in the bridge first, so the constructor check also reads
            // as collapsed the next time the panel is built.
            _bridgeContainer.ShapesBridge(bridge => bridge.SetShapeLearnSectionVisibility(false));
            _shapesView.LearnControlVisibiliy = Visibility.Collapsed;
        }

        void ShapeViewLearnSectionClickedEventHandler() {
            _showLearnContentConfirmationDialog = new AlertDialogView();
            _showLearnContentConfirmationDialog.InitializeLabels(LocalizationUtils.GetLocalizedString("GEM_LEARN_SHAPES_DIALOG_TITLE"), LocalizationUtils.GetLocalizedString("GEM_LEARN_SHAPES_DIALOG_BODY"), LocalizationUtils.GetLocalizedString("GEM_LEARN_SHAPES_DIALOG_OK_BUTTON"), LocalizationUtils.GetLocalizedString("GEM_LEARN_SHAPES_DIALOG_CANCEL_BUTTON"), "");
            // The dialog is dropped after the first answer whichever button is pressed. Only a
            // confirmation posts the learn-content notification.
            _showLearnContentConfirmationDialog.DialogConfirmEvent += (confirm, isCheckboxChecked) => {
                _showLearnContentConfirmationDialog.HideDialog();
                _showLearnContentConfirmationDialog = null;
                if (confirm) {
                    ViewNotifications.Notify(kShapesViewShowLearnContentNotification, "capture-shapes");
                }
            };
        }

        /// <summary>
        /// A completed save reopens the flush, so a later unload or save writes state again.
        /// </summary>
        void EnableUIAfterSavingCompleted() => _docSavingTriggeredOrViewUnloaded = false;

        void StopPendingActionsAndUpdateViewModel() {
            // Runs once per save and once at unload: a save that begins skips an unload before it
            // completes. The flag is cleared when a save completes and on each load.
            if (!_docSavingTriggeredOrViewUnloaded) {
                // Loading threads are stopped before the scroll positions and recents are saved.
                _shapesDataSource.StopShapeLoadingThreads();
                SaveScrollPositionsToDocument();
                _bridgeContainer.ShapesBridge(bridge => bridge.SaveRecentShapesToDisk());
                _docSavingTriggeredOrViewUnloaded = true;
            }
        }

        /// <summary>
        /// Loading threads for the closed collection are stopped before recents are reloaded and
        /// both highlights are redrawn. Only then is the tools bridge told the collection is
        /// closed.
        /// </summary>
        void ShapeCollectionClosedEventHandler() {
            _shapesDataSource.StopShapeLoadingThreads();
            CloseShapesImportOptionPopup();
            _shapesDataSource.ReloadRecentShapes();
            HighlightRecentCollectionItem();
            HighlightCollectionItem();
            _bridgeContainer.ToolsBridge((bridge) => bridge.CloseOpenedShapeCollection());
        }

        void RecentShapeSelectedEventHandler(int index) {
            // A selection made while another load is still running is dropped, not queued.
            if (!_isAsyncTaskInProgress) {
                CloseShapesImportOptionPopup();
                _isAsyncTaskInProgress = true;
                _shapesView.DisableUI(true);
                var progress = new AsyncProgressBridge(false);
                progress.FinishedEvent += ShapeSvgParseCompleteHandler;
                ShowShapeParsingProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_SHAPE_LOADING_MESSAGE"));
                // The progress bridge's FinishedEvent goes to ShapeSvgParseCompleteHandler, which
                // enables the UI and clears the busy flag.
                _shapesDataSource.SelectRecentShapeAtIndex(index, progress);
            }
        }

        /// <summary>
        /// Follows the same busy-flag and progress pattern as a recent selection, but leaves the
        /// import popup as it is.
        /// </summary>
        void BasicShapeSelectedEventHandler(BasicShapePreset preset) {
            if (!_isAsyncTaskInProgress) {
                _isAsyncTaskInProgress = true;
                _shapesView.DisableUI(true);
                var progress = new AsyncProgressBridge(false);
                progress.FinishedEvent += ShapeSvgParseCompleteHandler;
                ShowShapeParsingProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_SHAPE_LOADING_MESSAGE"));
                _shapesDataSource.SetSelectedBasicShape(preset, progress);
            }
        }

        void PolygonVerticesChangedEventHandler(int vertexCount) {
            if (!_isAsyncTaskInProgress) {
                _isAsyncTaskInProgress = true;
                _shapesView.DisableUI(true);
                // The view gets the new vertex count before the load starts, so the control shows
                // the requested value while the shape is rebuilt.
                _shapesView.SetPolygonVertexCount(vertexCount);
                var progress = new AsyncProgressBridge(false);
                progress.FinishedEvent += ShapeSvgParseCompleteHandler;
                ShowShapeParsingProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_SHAPE_LOADING_MESSAGE"));
                _shapesDataSource.SetPolygonShapeVerticesCount(vertexCount, progress);
            }
        }

        private void SelectedShapeCollectionDataSourceChanged(ShapesDataSource shapesSource) {
            _shapesView.SelectedShapeCollection = _shapesDataSource.SelectedShapeCollection;
            HighlightCollectionItem();
            if (_shapesView.SelectedShapeCollection != null) {
                // The bridge index is shifted by one when it is positive. For example, 0 stays 0
                // and shows the collection view, 3 becomes 4 and shows the image view, and -1
                // stays -1 and shows the collection view.
                int index = ShapesBridge.GetIndexOfCollection(_shapesView.SelectedShapeCollection.Guid);
                index = index > 0 ? index + 1 : index;
                if (index <= 0) {
                    _shapesView.SwitchToCollectionView(!_isfirstLaunch);
                }
                else {
                    _shapesView.SwitchToImageView(!_isfirstLaunch);
                }
            }
            else {
                // With no selected collection the view always returns to the collection list, with
                // true passed whatever the launch flag says.
                _shapesView.SwitchToCollectionView(true);
            }
        }

        void HighlightRecentCollectionItem() {
            // The bridge reports where the current shape sits among the recents, and the view
            // highlights that entry.
            int index = _bridgeContainer.ShapesBridge(bridge => bridge.IndexOfCurrentSelectedShapeInRecents());
            _shapesView.HighlightRecentSelectedItem(index);
        }

        void HighlightCollectionItem() {
            int collectionsCount = _shapesView.ShapeCollections.Count;
            // Every collection flag is cleared first, so at most one item stays selected after the
            // bridge position is applied.
            for (int i = 0; i < collectionsCount; i++) {
                if (_shapesView.ShapeCollections[i] is ShapeCollectionItem collectionItem) {
                    collectionItem.CollectionSelected = false;
                }
            }
            var position = _bridgeContainer.ShapesBridge(bridge => bridge.SelectedShapePosition());
            var collection = ShapesBridge.GetShapeCollectionAt(position.CollectionIndex);
            if (_shapesView.ShapeCollections != null) {
                var row = position.CollectionIndex;
                // Only rows inside 1 to Count-1 are marked. For example, with five collections,
                // index 3 marks item 3, while index 0 or 5 marks nothing.
                if (row > 0 && row < _shapesView.ShapeCollections.Count) {
                    (_shapesView.ShapeCollections[row] as ShapeCollectionItem).CollectionSelected = true;
                }
            }
            // The shape itself is highlighted only when the collection on display is the one that
            // holds the selected shape, matched by GUID.
            if (_shapesView.SelectedShapeCollection != null && collection != null && _shapesView.SelectedShapeCollection.Guid == collection.Guid) {
                _shapesView.UpdateUIForSelectedLibraryShape(position.CollectionIndex, position.ShapeIndex);
            }
        }

        void SelectedShapeCollectionChangedEvent(ShapesView shapesView, string collectionGuid) {
            CloseShapesImportOptionPopup();
            // The tools bridge opens the collection and records a library-opened analytics event
            // before the data source's selected GUID is updated.
            _bridgeContainer.ToolsBridge(bridge => bridge.OpenShapeCollection(collectionGuid, createShapeLibraryOpenedAnalyticsData()));
            _shapesDataSource.SelectedShapeCollectionGuid = collectionGuid;
        }

        void ShapeSelectedEventHandler(string collectionGuid, string shapeGuid) {
            if (!_isAsyncTaskInProgress) {
                CloseShapesImportOptionPopup();
                _isAsyncTaskInProgress = true;
                _shapesView.DisableUI(true);
                var progress = new AsyncProgressBridge(false);
                progress.FinishedEvent += ShapeSvgParseCompleteHandler;
                ShowShapeParsingProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_SHAPE_LOADING_MESSAGE"));
                // HighlightCollectionItem runs right after the load starts, using whatever
                // position the bridge holds at that point. It runs again when the load finishes.
                _shapesDataSource.SetSelectedShape(collectionGuid, shapeGuid, progress);
                HighlightCollectionItem();
            }
        }

        /// <summary>
        /// Exceptions while creating or showing the dialog are logged under the file-import error
        /// code, so the shape load still goes ahead.
        /// </summary>
        private void ShowShapeParsingProgressBarDialogAsync(string titleText, double timeInSec = 1.0) {
            try {
                _shapeParsingProgressIndicator = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(titleText);
                // The delay, 1.0 by default, is passed through unchanged to ShowDialogAfterDelay.
                _shapeParsingProgressIndicator.ShowDialogAfterDelay(timeInSec);
            }
            catch (Exception e) {
                LogUtil.LogException(ErrorCodes.GeminiErrorFileImport, e.Message);
            }
        }

        private void HideShapeParsingSpinnerDialog() {
            // The busy flag and the UI lock are reset only inside this check, alongside hiding the
            // indicator.
            if (_shapeParsingProgressIndicator != null) {
                _shapeParsingProgressIndicator.Hide();
                _shapeParsingProgressIndicator = null;
                _isAsyncTaskInProgress = false;
                _shapesView.DisableUI(false);
            }
        }

        void ShapeSvgParseCompleteHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error) {
            HideShapeParsingSpinnerDialog();
            // Each progress bridge is detached after its single completion, so a spent bridge does
            // not keep this handler attached.
            sender.FinishedEvent -= ShapeSvgParseCompleteHandler;
            HighlightCollectionItem();
            // The error from the load is passed to ErrorPresenter after the UI is enabled and the
            // highlight is refreshed.
            ErrorPresenter.PresentError(error);
        }

        #region Interface Methods
        public void SetMaxHeightForView(double maxHeight) {
            // The null-conditional call makes this a no-op when no shapes view exists.
            _shapesView?.SetMaxHeightForPanel(maxHeight);
        }

        public string GetHeaderText() {
            return LocalizationUtils.GetLocalizedString("GEM_SHAPES_VIEW_TITLE");
        }

        public List<string> MoreMenuOptionTitles() {
            // Returning null means the panel header offers no extra menu options.
            return null;
        }

        public bool SelectedMoreMenuOptionAtIndex(int index) {
            // No option exists, so every index reports false.
            return false;
        }

        public void PanelViewHeaderTapped() {
            // Tapping the panel header closes the import options popup, the same as a press inside
            // the panel.
            CloseShapesImportOptionPopup();
        }

        public void SavePanelState() {
        }

        #endregion

        #region Analytics Methods
        private AnalyticsViewDataModel createShapeLibraryOpenedAnalyticsData() {
            // The event is tagged as an open, with the view-status-open subcategory and the
            // library-open workflow, and the view type is set to the shape library.
            var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Open, AnalyticsSubcategoryType.ViewStatusOpen, AnalyticsWorkflowType.LibraryOpen) {
                UIViewType = AnalyticsUIViewType.ShapeLibrary
            };
            return analyticsData;
        }
        #endregion
    }
}
