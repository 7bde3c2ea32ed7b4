/*
 * Shows a list of Document items in either a grid presenter or a list presenter, and keeps each
 * item's position, thumbnail, column width and batch-selection state in step with that list.
 * Callers insert, remove, move and reload items by index. Each of these changes renumbers every
 * item through UpdateIndex, and the tap handlers read that number back from the Tag of the
 * container that was tapped. Thumbnail requests are tracked by position in a map, so results that
 * arrive late can be dropped after a clear, reload or removal. Setting SortControlsDataSource or
 * ActiveView swaps which presenter is in the panel, re-hooks scroll notifications and rechecks the
 * list column widths against the panel width.
 */
using Adobe.SpectrumComponents.Controls;
using CommunityToolkit.WinUI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.System.Threading;
using Windows.UI.ViewManagement;
using Windows.UI.WindowManagement;
using static Microsoft.UI.Xaml.Controls.GridView;
using Windows.Perception.Spatial;

namespace gemini_ui
{
    public sealed partial class DocumentBrowser : RelativePanel, INotifyPropertyChanged
    {
        public event ContextualMenuClickHandler ContextualMenuDocumentEvent;
        public event OpenSelectedDocumentHandler OpenSelectedDocumentEvent;
        public event PropertyChangedEventHandler PropertyChanged;
        public OrganizerDisplaySource DisplaySource { get; set; }
        public event DraggedItemSelectedHandler DraggedItemSelectedEvent;
        public event DraggedItemDroppedHander DraggedItemDroppedEvent;
        public event BatchOperationsDocumentSelectCheckboxCheckedHandler BatchOperationsDocumentSelectCheckboxCheckedEvent;
        public event BatchOperationsDocumentSelectCheckboxUncheckedHandler BatchOperationsDocumentSelectCheckboxUncheckedEvent;

        /// <summary>
        /// Posted on every ViewChanged of the active presenter's ScrollViewer through OnScroll, so
        /// listeners can react to scrolling without holding the ScrollViewer.
        /// </summary>
        public const string kDocumentBrowserScrolledNotification = "DOCUMENT_BROWSER_SCROLLED_NOTIFICATION";
        public const string kDismissDropDownNotification = "DISMISS_SORT_DROPDOWN_NOTIFICATION";

        private const double kGridViewDragSizeMargin = 16;
        private const double kListViewDragSizeMargin = 4;
        /// <summary>
        /// Panel width threshold used by UpdateListViewIfRequired: at 600 or below, list items use
        /// the shrunk width of 65; above 600 they use the normal width of 140.
        /// </summary>
        public double kWacomPortraitWindowWidth = 600;
        public const double kShrunkNameContainerWidth = 65;
        private const double kNormalDateContainerWidth = 140;
        /// <summary>
        /// Vertical offset saved in DocumentTapped just before an item is opened, and applied again
        /// by ScrollDocumentBrowserToPosition.
        /// </summary>
        private double _scrollViewerPosition = 0;

        /// <summary>
        /// Grid whose contextual menu was opened last. Together with its container panel, it lets
        /// GetAssetIndex recover the item's position from the container's Tag. It is cleared when
        /// that item is removed or when the panel unloads.
        /// </summary>
        private Grid _tappedGrid = null;
        private StackPanel _tappedGridGridViewContainerPanel = null;
        private RelativePanel _tappedGridListViewContainerPanel = null;
        /// <summary>
        /// Binds the tapped Grid's background to the theme manager's SpectrumGray300Brush, so the
        /// highlight follows theme changes. UnHighlightOption later sets the transparent
        /// kUnHighlightColor directly, which replaces this binding.
        /// </summary>
        private readonly Binding _highlightColorBinding = new Binding() { Path = new PropertyPath("SpectrumGray300Brush"), Source = Application.Current.Resources["ThemeManager"] };
        private readonly SolidColorBrush kUnHighlightColor = new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(0, 0, 0, 0));
        /// <summary>
        /// Pending thumbnail requests, keyed by item position. UpdateRendition checks this map
        /// again after awaiting to decide whether its result is still wanted.
        /// </summary>
        private Dictionary<int, IAsyncOperation<WriteableBitmap>> _requestedRendtionMap = new Dictionary<int, IAsyncOperation<WriteableBitmap>>();

        // Timer for delay before displaing drill down animation
        //
        private const double kDelayBeforeDrillDownAnimation = 500;

        // Pixel offsets for grid renditions and list items
        // (to be subtracted for accurate drag preview item sizing)
        //
        private const double kGridViewItemRenditionBounds = 143.0;
        private const double kListViewItemContainerBounds = 64.0;

        // Storyboard properties.
        //
        private const double kDrillDownAnimationOpacity = 0.3;

        // Used for Drag-n-Drop
        //
        private ThreadPoolTimer _dragBeginTimer;
        private int _draggedItemIndex = -1;
        private int _dragOverItemIndex = -1;
        private ObservableCollection<Document> _docList;
        private gemini_uwp_bridge.DocumentViewPresenter _activeView;
        private ScrollViewer _scrollViewer;
        private Storyboard _drillDownAnimationStoryboard = new Storyboard();
        private UIElement _draggedItem;
        private UIElement _dragOverItem;
        private bool _isDraggingItem = false;
        private bool _inBatchOperationsMode = false;
        /// <summary>
        /// Created in the Loaded handler and discarded in the Unloaded handler. A tick after 500 ms
        /// runs the drill-down opacity pulse on the item being dragged over.
        /// </summary>
        private DispatcherTimer _drillDownTimer;
        private ISortControlsDataSource _sortControlsDataSource;
        /// <summary>
        /// Setting a new source moves the PropertyChanged subscription from the old source to the
        /// new one, then applies the new source's LayoutStyle as the active view. Assigning the
        /// same instance again does nothing. Assigning null only unsubscribes, and the current view
        /// stays as it is.
        /// </summary>
        public ISortControlsDataSource SortControlsDataSource
        {
            get => _sortControlsDataSource;
            set
            {
                if (SortControlsDataSource == value)
                {
                    return;
                }
                if (_sortControlsDataSource != null)
                {
                    _sortControlsDataSource.PropertyChanged -= SortControlsDataSourcePropertyChanged;
                }

                _sortControlsDataSource = value;

                if (_sortControlsDataSource != null)
                {
                    _sortControlsDataSource.PropertyChanged += SortControlsDataSourcePropertyChanged;
                    ActiveView = LayoutStyleToPresenter(_sortControlsDataSource.LayoutStyle);
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SortControlsDataSource)));
            }
        }

        /// <summary>
        /// The setter passes the presenter to Document.SetViewPresenter before SetActiveView swaps
        /// presenters in the panel. It runs in full even when the value has not changed, which also
        /// refreshes the scroll hookup and the column widths.
        /// </summary>
        public gemini_uwp_bridge.DocumentViewPresenter ActiveView
        {
            get => _activeView;
            set
            {
                _activeView = value;
                Document.SetViewPresenter(value);
                SetActiveView(value);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ActiveView)));
            }
        }

        /// <summary>
        /// Replacing the collection raises PropertyChanged so bindings pick up the new instance.
        /// Adds and removes inside the collection rely on ObservableCollection's own change
        /// notifications.
        /// </summary>
        public ObservableCollection<Document> Documents
        {
            get => _docList;
            set
            {
                _docList = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Documents)));
            }
        }

        public DocumentBrowser()
        {
            InitializeComponent();

            // Starts with an empty collection, so the index-based methods have a list to work on
            // before any ReloadAll.
            Documents = new ObservableCollection<Document>();
        }

        // Document Browser Operations
        //
        public void ClearAll()
        {
            // Does nothing when Documents is null. Otherwise, pending thumbnail requests are
            // dropped together with the items, so in-flight loads find their entries gone.
            if (Documents != null)
            {
                _requestedRendtionMap.Clear();
                Documents.Clear();
            }
        }

        public void InsertAtIndex(Document doc, int index)
        {
            if (Documents == null)
            {
                Documents = new ObservableCollection<Document>();
            }

            // The index may equal Count, which appends the item; any other out-of-range index is
            // ignored silently. The new item takes the current batch-mode flags so it matches the
            // items around it.
            if (index >= 0 && index <= Documents.Count)
            {
                doc.InBatchOperationsMode = _inBatchOperationsMode;
                doc.BatchOperationsDocumentSelectCheckboxVisible = _inBatchOperationsMode;
                doc.CanDragItem = !_inBatchOperationsMode;
                Documents.Insert(index, doc);
                UpdateIndex();
            }
        }

        public void ReloadAll(ObservableCollection<Document> newList)
        {
            _requestedRendtionMap.Clear();
            // Replaces the collection rather than its contents, and no UpdateIndex runs here.
            // Items in newList therefore keep the Index and batch-mode flags they already carry.
            Documents = newList;

            UpdateListViewIfRequired();
        }

        public void UpdateRenditionsSize()
        {
            foreach (Document doc in Documents)
            {
                // A folder gets a fixed image picked by two checks: grid or list, then light or
                // dark theme. For example, list view in a dark theme gives
                // folder_general_list_N_D.png. Other items resize their own rendition.
                if (doc.Type == AssetType.Directory)
                {
                    doc.ThumbnailRendition = (_activeView == DocumentViewPresenter.GridView) ?
                        ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                        new BitmapImage(new System.Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general.png")) : new BitmapImage(new System.Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_N_D.png")) :
                        ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                        new BitmapImage(new System.Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list.png")) : new BitmapImage(new System.Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list_N_D.png"));
                }
                else
                {
                    doc.UpdateRenditionSize();
                }
            }
        }

        public void SendAnalyticsForDocumentRender(AnalyticsWorkflowType workflowType)
        {
            // Reports one docPerformance event per item currently in the list, so an empty list
            // reports nothing.
            for (int i = 0; i < Documents.Count; i++)
            {
                AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.docPerformance, AnalyticsSubEventType.assetClick, AnalyticsSubcategoryType.asset, workflowType));
            }
        }

        public void RemoveAtIndex(int index)
        {
            // If the item whose contextual menu is open is the one being removed, open popups are
            // closed and the tapped references are dropped. This stops a later GetAssetIndex from
            // returning a position that now belongs to another item.
            if (_tappedGrid != null && GetAssetIndex() == index)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");

                _tappedGrid = null;
                _tappedGridGridViewContainerPanel = null;
                _tappedGridListViewContainerPanel = null;
            }

            if (Documents != null && index >= 0 && index < Documents.Count)
            {
                // Pending renditions are keyed by position, so only the request at the removed
                // index is cancelled; entries at higher indices are renumbered to their new
                // positions as the items shift down.
                if (_requestedRendtionMap.ContainsKey(index))
                {
                    _requestedRendtionMap[index].Cancel();
                    _requestedRendtionMap.Remove(index);
                }
                // For example, removing index 2 when the keys are {1, 3, 4} gives {1, 2, 3}. The
                // removed key is dropped first, so no two entries can land on the same key.
                _requestedRendtionMap = _requestedRendtionMap.ToDictionary(
                    entry => entry.Key > index ? entry.Key - 1 : entry.Key,
                    entry => entry.Value);

                Documents.RemoveAt(index);
                UpdateIndex();
            }
        }

        /// <summary>
        /// MoveItem calls UpdateIndex, so Index and AutomationId follow the new positions.
        /// </summary>
        public void MoveItem(int fromIndex, int toIndex)
        {
            // Both indices must be in range, or the list throws. toIndex counts positions after
            // the removal. For example, moving 0 to 2 in [A, B, C, D] gives [B, C, A, D].
            Document fromItem = Documents[fromIndex];
            Documents.RemoveAt(fromIndex);
            Documents.Insert(toIndex, fromItem);
            UpdateIndex();
        }

        public void ReloadAtIndex(int index, Document doc)
        {
            if (Documents != null && index >= 0 && index < Documents.Count)
            {
                // The existing Document object is updated field by field rather than replaced, so
                // anything bound to it stays attached. The batch-mode flags come from this panel,
                // not from doc.
                Document cur = Documents[index];
                cur.AssetSize = doc.AssetSize;
                cur.CreatedDate = doc.CreatedDate;
                cur.IsPinned = doc.IsPinned;
                cur.LocalId = doc.LocalId;
                cur.ModifiedDate = doc.ModifiedDate;
                cur.Name = doc.Name;
                cur.SharedDate = doc.SharedDate;
                cur.SortOrder = doc.SortOrder;
                cur.SyncStatus = doc.SyncStatus;
                cur.IsPartialDim = doc.IsPartialDim;
                cur.IsShowMoreButtonVisible = doc.IsShowMoreButtonVisible;
                cur.IsEnabled = doc.IsEnabled;
                cur.InBatchOperationsMode = _inBatchOperationsMode;
                cur.BatchOperationsDocumentSelectCheckboxVisible = _inBatchOperationsMode;
                cur.CanDragItem = !_inBatchOperationsMode;
                UpdateIndex();

                ReloadDocumentSyncStatusBadge(index, doc);
                IntializeAssetsAutomationName(index, doc);
            }
        }

        private void ReloadDocumentSyncStatusBadge(int index, Document doc)
        {
            if (Documents != null && index >= 0 && index < Documents.Count)
            {
                DocumentBrowserMultiValueConverters.SyncStatusToImage(doc.SyncStatus);
            }
        }

        private void IntializeAssetsAutomationName(int index, Document doc)
        {
            if (Documents != null && index >= 0 && index < Documents.Count)
            { 
               // AutomationName is the name followed directly by the modified date, in the same
               // form UpdateIndex writes.
               Documents[index].AutomationName = doc.Name + doc.ModifiedDate;
            }
        }

        /// <summary>
        /// A newer request for the same index replaces the older map entry, so only the newest
        /// request can write its bitmap. A load that throws is treated the same as one that returns
        /// no bitmap.
        /// </summary>
        public async void UpdateRendition(IAsyncOperation<WriteableBitmap> bitmap, int index)
        {
            // Out-of-range indices return at once and register no request.
            if (Documents == null || index < 0 || index >= Documents.Count)
            {
                return;
            }

            if (_requestedRendtionMap.ContainsKey(index))
            {
                _requestedRendtionMap.Remove(index);
            }

            _requestedRendtionMap.Add(index, bitmap);
            // The Document is captured before the await, so the bitmap goes to this object even if
            // items shift while it loads.
            Document doc = Documents[index];

            WriteableBitmap wb;
            try
            {
                wb = await bitmap;
            }
            catch (Exception)
            {
                wb = null;
            }

            if (wb != null)
            {
                // Checking the map again after the await drops the result if ClearAll or ReloadAll
                // cleared the map or a newer request replaced this one in the meantime, so a stale
                // thumbnail is not written.
                if (_requestedRendtionMap.ContainsValue(bitmap))
                {
                    doc.ThumbnailRendition = wb;
                }
            }

            // Remove from this map.
            if (_requestedRendtionMap != null)
            {
                // Only this request's own entry is removed, wherever a removal renumbered it; a
                // newer request for the same index keeps its entry.
                var owned = _requestedRendtionMap.FirstOrDefault(entry => entry.Value == bitmap);
                // FirstOrDefault returns a default pair with a null Value when nothing matches.
                // The comparison then fails and nothing is removed.
                if (owned.Value == bitmap)
                {
                    _requestedRendtionMap.Remove(owned.Key);
                }
            }
        }

        /// <summary>
        /// Returns null for a null list or an out-of-range index instead of throwing.
        /// </summary>
        public Document GetAssetAtIndex(int index)
        {
            if (Documents == null || index < 0 || index >= Documents.Count)
            {
                return null;
            }

            return Documents[index];
        }

        /// <summary>
        /// In grid view the tapped Grid sits two StackPanels deep; in list view it sits directly in
        /// a RelativePanel. In both cases the outer container carries the position in its Tag.
        /// Which layout applies is decided by whichever presenter is hit-test visible.
        /// </summary>
        public void SetTappedGrid(FrameworkElement sender)
        {
            _tappedGrid = sender as Grid;
            if (_gridViewPresenter.IsHitTestVisible)
            {
                _tappedGridGridViewContainerPanel = _tappedGrid.Parent as StackPanel;
                _tappedGridGridViewContainerPanel = _tappedGridGridViewContainerPanel.Parent as StackPanel;
            }
            else
            {
                _tappedGridListViewContainerPanel = _tappedGrid.Parent as RelativePanel;
            }
        }

        /// <summary>
        /// Returns -1 when nothing has been tapped. It also returns -1 when the container or its
        /// Tag is missing or is not an integer, because every exception is caught.
        /// </summary>
        public int GetAssetIndex()
        {
            if (_tappedGrid == null)
            {
                return -1;
            }

            try
            {
                if (_gridViewPresenter.IsHitTestVisible)
                {
                    return int.Parse(_tappedGridGridViewContainerPanel.Tag.ToString());
                } else
                {
                    return int.Parse(_tappedGridListViewContainerPanel.Tag.ToString());
                }
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Sets both the shared Document.kNameContainerWidth default and each existing item's
        /// DateWidth. true gives 65 and false gives 140.
        /// </summary>
        public void ResizeListView(bool shouldResize)
        {
            if (shouldResize)
            {
                Document.kNameContainerWidth = kShrunkNameContainerWidth;
            }
            else
            {
                Document.kNameContainerWidth = kNormalDateContainerWidth;
            }
            for (int i = 0; i < Documents.Count; i++)
            {
                Documents[i].DateWidth = shouldResize ? kShrunkNameContainerWidth : kNormalDateContainerWidth;
            }
        }

        public void UpdateListViewIfRequired()
        {
            // Acts only in list view, and only when the first item's width does not suit the panel
            // width, so repeated calls change nothing. The first item stands for all of them. For
            // example, at ActualWidth 800 with items at 65, every item becomes 140; at 600 or less
            // with items at 140, every item becomes 65.
            if (Documents.Count > 0)
            {
                if (this.ActualWidth > (kWacomPortraitWindowWidth) && _listViewPresenter.IsHitTestVisible && Documents[0].DateWidth == kShrunkNameContainerWidth)
                {
                    Document.kNameContainerWidth = kNormalDateContainerWidth;
                    for (int i = 0; i < Documents.Count; i++)
                    {
                        Documents[i].DateWidth = kNormalDateContainerWidth;
                    }
                }
                else if (this.ActualWidth <= (kWacomPortraitWindowWidth) && _listViewPresenter.IsHitTestVisible && Documents[0].DateWidth == kNormalDateContainerWidth)
                {
                    Document.kNameContainerWidth = kShrunkNameContainerWidth;
                    for (int i = 0; i < Documents.Count; i++)
                    {
                        Documents[i].DateWidth = kShrunkNameContainerWidth;
                    }
                }
            }
        }

        public void UnHighlightOption(Button pivot)
        {
            // Clears the button's parent Grid when there is a button. Without one, the Grid tapped
            // last is cleared instead.
            if (pivot != null && pivot.Parent is Grid)
            {
                (pivot.Parent as Grid).Background = kUnHighlightColor;
            }
            else if (_tappedGrid != null)
            {
                _tappedGrid.Background = kUnHighlightColor;
            }
        }

        private void UpdateIndex()
        {
            // Every item is renumbered from 0, so each insert, remove, move or reload makes a pass
            // over the whole list. For example, the item at position 3 gets Index "3" and
            // AutomationId "GEMDOCUMENTBROWSERITEM 3". The tap handlers parse their container's
            // Tag back into this number.
            for (int i = 0; i < Documents.Count; i++)
            {
                Documents[i].Index = i.ToString();
                Documents[i].AutomationId = "GEMDOCUMENTBROWSERITEM " + (i).ToString();
                Documents[i].AutomationName = Documents[i].Name + Documents[i].ModifiedDate;
            }
        }

        // This function switches between presenters
        //
        private void SetActiveView(DocumentViewPresenter presenter)
        {
            FrameworkElement viewPresenter;
            FrameworkElement nonActiveViewPresenter;
            if (presenter == DocumentViewPresenter.GridView)
            {
                viewPresenter = _gridViewPresenter;
                nonActiveViewPresenter = _listViewPresenter;
            }
            else
            {
                viewPresenter = _listViewPresenter;
                nonActiveViewPresenter = _gridViewPresenter;
            }

            // Only the active presenter stays among the panel's children and receives input.
            // IsHitTestVisible is also the flag the tap handlers test to know which template
            // layout they are in. Afterwards the ScrollViewer is looked up again in the new
            // presenter, and the list widths are rechecked.
            viewPresenter.IsHitTestVisible = true;
            nonActiveViewPresenter.IsHitTestVisible = false;
            if (this.Children.Contains(nonActiveViewPresenter))
            {
                this.Children.Remove(nonActiveViewPresenter);
            }
            if (!this.Children.Contains(viewPresenter))
            {
                this.Children.Add(viewPresenter);
            }
            UpdateScrollViewer();
            UpdateListViewIfRequired();
        }

        // Start of document tap event handlers
        // for both grid view and list view.
        //
        private void DocumentTapped(object sender, TappedRoutedEventArgs e)
        {
            int index;
            // The sender is the item's container panel: a StackPanel in grid view and a
            // RelativePanel in list view. Its Tag holds the item's position.
            if (_gridViewPresenter.IsHitTestVisible)
            {
                index = int.Parse((sender as StackPanel).Tag.ToString());
            }
            else
            {
                index = int.Parse((sender as RelativePanel).Tag.ToString());
            }

            // In batch mode a tap toggles the item's selection instead of opening it.
            if (Documents[index].BatchOperationsDocumentSelectCheckboxVisible)
            {
                Documents[index].BatchOperationsDocumentSelectCheckboxChecked = !Documents[index].BatchOperationsDocumentSelectCheckboxChecked;
                return;
            }

            bool isFile = Documents[index].Type == AssetType.Document;
            // On a board source only folders open and files are ignored. Disabled items are
            // ignored everywhere.
            if (DisplaySource == OrganizerDisplaySource.kBoard && isFile)
            {
                return;
            }

            if (Documents[index].IsEnabled == false)
            {
                return;
            }

            // The scroll offset is saved before opening so it can be restored later. Any pending
            // drag-begin timer is cancelled.
            _scrollViewerPosition = DocumentBrowserScrollPosition();
            _dragBeginTimer?.Cancel();
            if (isFile)
            {
                // The third argument tells listeners whether the item is a folder. Items that are
                // neither documents nor directories raise no event.
                OpenSelectedDocumentEvent?.Invoke(sender as FrameworkElement, index, false);
            }
            else if (Documents[index].Type == AssetType.Directory)
            {
                OpenSelectedDocumentEvent?.Invoke(sender as FrameworkElement, index, true);
            }
        }

        private void CheckboxOuterContainerBoxTapped(object sender, TappedRoutedEventArgs e)
        {
            int index = int.Parse((sender as RelativePanel).Tag.ToString());
            Documents[index].BatchOperationsDocumentSelectCheckboxChecked = !Documents[index].BatchOperationsDocumentSelectCheckboxChecked;
            // Marked handled so containing elements do not also process this tap.
            e.Handled = true;
        }

        private void BatchOperationsDocumentSelectCheckboxChecked(object sender, RoutedEventArgs e)
        {
            // Forwards the change along with the item position parsed from the checkbox's Tag.
            int index = int.Parse((sender as SpectrumCheckbox).Tag.ToString());
            BatchOperationsDocumentSelectCheckboxCheckedEvent?.Invoke(index);
        }

        private void BatchOperationsDocumentSelectCheckboxUnchecked(object sender, RoutedEventArgs e)
        {
            int index = int.Parse((sender as SpectrumCheckbox).Tag.ToString());
            BatchOperationsDocumentSelectCheckboxUncheckedEvent?.Invoke(index);
        }

        private void OverlayBeneathCheckboxTapped(object sender, TappedRoutedEventArgs e)
        {
            // Swallows taps on the overlay so handlers beneath it do not receive them.
            e.Handled = true;
        }
        // End of document tap event handlers.
        //
        public void BatchOperationsModeEnabled(bool enable) 
        {
            // The mode is stored so items inserted or reloaded later get the same flags. In batch
            // mode every checkbox is shown and dragging is turned off.
            _inBatchOperationsMode = enable;
            foreach (Document doc in Documents)
            {
                doc.InBatchOperationsMode = enable;
                doc.BatchOperationsDocumentSelectCheckboxVisible = enable;
                doc.CanDragItem = !enable;
            }
        }

        public void ToggleBatchOperationsDocumentSelectCheckboxForAllDocuments(bool selected) 
        { 
            foreach (Document doc in Documents)
            {
                doc.BatchOperationsDocumentSelectCheckboxChecked = selected;
            }
        }

        public void DeselectSelectedDocumentsInBatchOperationsMode(HashSet<int> selectedDocumentsIndices)
        {
            // Each index must be inside the list; an index out of range throws.
            foreach (int index in selectedDocumentsIndices)
            {
                Documents[index].BatchOperationsDocumentSelectCheckboxChecked = false;
            }
        }

        public void SendAnalyticsForAssetClickOperation(Boolean isFolder, AnalyticsWorkflowType workflowType)
        {
            AnalyticsSubcategoryType subCategoryType = isFolder ? AnalyticsSubcategoryType.Folder : AnalyticsSubcategoryType.asset;
            AnalyticsSubEventType subEventType = isFolder ? AnalyticsSubEventType.Folder: AnalyticsSubEventType.assetClick;
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.docUsage, subEventType, subCategoryType, workflowType));
        }

        // Start of contextual menu tap event handlers.
        // It resolves the item index based on DocumentViewPresenter mode.
        //
        private void ContextualMenuTappedGrid(object sender, TappedRoutedEventArgs e)
        {
            // The tap is always marked handled. Popups are closed only when the tap lands on a
            // Grid rather than on some other element.
            e.Handled = true;
            if (e.OriginalSource is Microsoft.UI.Xaml.Controls.Grid)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }
        }
        private void ContextualMenuTapped(object sender, RoutedEventArgs e)
        {
            // The menu button sits directly in the item's Grid. That Grid is highlighted and
            // remembered so GetAssetIndex and UnHighlightOption can find it later. The position is
            // then resolved the same way SetTappedGrid resolves it.
            _tappedGrid = (sender as Button).Parent as Grid;
            _tappedGrid.SetBinding(Grid.BackgroundProperty, _highlightColorBinding);

            int index;
            if (_gridViewPresenter.IsHitTestVisible)
            {
                _tappedGridGridViewContainerPanel = _tappedGrid.Parent as StackPanel;
                _tappedGridGridViewContainerPanel = _tappedGridGridViewContainerPanel.Parent as StackPanel;
                index = int.Parse(_tappedGridGridViewContainerPanel.Tag.ToString());
            }
            else
            {
                _tappedGridListViewContainerPanel = _tappedGrid.Parent as RelativePanel;
                index = int.Parse(_tappedGridListViewContainerPanel.Tag.ToString());
            }

            ContextualMenuDocumentEvent?.Invoke(sender as FrameworkElement, index);
        }

        // End of contextual menu tap event handlers.
        //
        private void UpdateScrollViewerWrapper(object sender, RoutedEventArgs e)
        {
            UpdateScrollViewer();
        }

        private void UpdateScrollViewer()
        {
            // The ScrollViewer lives inside the presenter's template, so it is found by a
            // breadth-first search. It may be null until the presenter has loaded, which is why
            // the presenters' Loaded handlers call this method again.
            FrameworkElement viewPresenter = _activeView == DocumentViewPresenter.GridView ? _gridViewPresenter : _listViewPresenter;

            _scrollViewer = viewPresenter.ChildrenBreadthFirst().OfType<ScrollViewer>().FirstOrDefault();

            if (_scrollViewer != null)
            {
                // Unsubscribing first keeps repeated calls from attaching OnScroll more than once.
                _scrollViewer.ViewChanged -= OnScroll;
                _scrollViewer.ViewChanged += OnScroll;
            }
        }

        private void OnScroll(object sender, ScrollViewerViewChangedEventArgs e)
        {
            ViewNotifications.Notify(kDocumentBrowserScrolledNotification);
        }

        private double DocumentBrowserScrollPosition()
        {
            if (_scrollViewer != null)
            {
                return _scrollViewer.VerticalOffset;
            }
            return 0;
        }

        public void ScrollDocumentBrowserToPosition()
        {
            if (_scrollViewer != null)
            {
                // Runs on a 1 ms thread-pool timer and then goes back to the UI dispatcher, so
                // ChangeView happens outside the current call. Animation is disabled, so the
                // offset is applied in a single jump.
                ThreadPoolTimer.CreateTimer(async (source) =>
                {
                    await DispatcherQueue.EnqueueAsync(() =>
                    {
                        _scrollViewer.ChangeView(null, _scrollViewerPosition, null, true);
                    });
                }, TimeSpan.FromMilliseconds(1));
            }
        }

        private void DocumentBrowserLoaded(object sender, RoutedEventArgs e)
        {
            // Handlers are removed before being added so repeated Loaded events do not stack them.
            // A new drill-down timer is created on each load.
            UpdateListViewIfRequired();
            UpdateScrollViewer();
            _gridViewPresenter.Loaded -= UpdateScrollViewerWrapper;
            _gridViewPresenter.Loaded += UpdateScrollViewerWrapper;
            _listViewPresenter.Loaded -= UpdateScrollViewerWrapper;
            _listViewPresenter.Loaded += UpdateScrollViewerWrapper;
            SetupTimer();
        }

        private void DocumentBrowserUnloaded(object sender, RoutedEventArgs e)
        {
            // Unhooking Tick and dropping the timer releases it; the next Loaded event creates a
            // fresh one.
            if (_drillDownTimer != null)
            {
                _drillDownTimer.Tick -= DrillDownAnimationHandler;
                _drillDownTimer.Stop();
                _drillDownTimer = null;
            }

            if (_tappedGrid != null)
            {
                _tappedGrid = null;
                _tappedGridGridViewContainerPanel = null;
                _tappedGridListViewContainerPanel = null;
            }

            _gridViewPresenter.Loaded -= UpdateScrollViewerWrapper;
            _listViewPresenter.Loaded -= UpdateScrollViewerWrapper;
        }

        // Timer methods to animate a drag over state
        // when performing a drag and drop within the app
        //
        private void SetupTimer()
        {
            // Sets the interval to 500 ms but does not start the timer.
            _drillDownTimer = new DispatcherTimer();
            _drillDownTimer.Tick += DrillDownAnimationHandler;
            _drillDownTimer.Interval = TimeSpan.FromMilliseconds(kDelayBeforeDrillDownAnimation);
        }

        private void DrillDownAnimationHandler(object sender, object e)
        {
            // Each tick fires once, because the timer stops itself. Any running pulse jumps to its
            // end before a new one starts on the current drag-over item.
            _drillDownTimer.Stop();
            _drillDownAnimationStoryboard.SkipToFill();

            if (_dragOverItem == null)
            {
                return;
            }

            _drillDownAnimationStoryboard = new Storyboard();

            _drillDownAnimationStoryboard.AddNewDoubleAnimationToStoryboard
            (
                fromValue: 1,
                toValue: kDrillDownAnimationOpacity,
                durationInMilliSeconds: 150,
                target: _dragOverItem,
                targetProperty: "(UIElement.Opacity)"
            );

            // Fades opacity from 1 to 0.3 in 150 ms and back again, twice, so a full pulse lasts
            // about 600 ms. When it completes, the storyboard is held at its fill value.
            _drillDownAnimationStoryboard.RepeatBehavior = new RepeatBehavior(2);
            _drillDownAnimationStoryboard.AutoReverse = true;

            _drillDownAnimationStoryboard.Begin();
            _drillDownAnimationStoryboard.Completed += (a, b) => _drillDownAnimationStoryboard.SkipToFill();
        }
    }
}
