/*
 * Shows the data source's current documents and folders in either a grid or a list presenter, and
 * keeps only the presenter for the sort controls' layout style inside the main panel. Taps,
 * context-menu clicks and drag gestures are turned into integer positions read from each item
 * panel's Tag, and raised as events for the host to act on. Changes to the document collection
 * rewrite each Document's Index and automation properties, and re-key a map of pending thumbnail
 * requests so results land on the right item. Hovering a dragged item over an eligible folder
 * starts a timer, pulses the folder's opacity and then opens it. Drop, leave and background
 * drag-over handlers stop that pulse and clear the drag state. Loading wires up the scroll viewer
 * and creates the timer, and unloading removes the timer, so the drag handlers expect the control
 * to be loaded and both data sources to be assigned.
 */
#nullable enable

namespace gemini_ui;
using System;

using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.System.Threading;
using Windows.UI;
using Windows.UI.Core;
using DispatchedHandler = Windows.UI.Core.DispatchedHandler;

public sealed partial class SpacesDocumentBrowser : RelativePanel, INotifyPropertyChanged
{
    /// <summary>
    /// The getters return these fields with the null check suppressed, so reading a data source
    /// before it is assigned yields null despite its non-null type.
    /// </summary>
    private ISpacesDataSource? _dataSource;
    private ISortControlsDataSource? _sortControlsDataSource;

    /// <summary>
    /// The int argument is the item's position in CurrentDocuments. For OpenSelectedDocumentEvent,
    /// the third argument is true for a folder and false for a document.
    /// </summary>
    public event ContextualMenuClickHandler? ContextualMenuDocumentEvent;
    public event OpenSelectedDocumentHandler? OpenSelectedDocumentEvent;
    public event PropertyChangedEventHandler? PropertyChanged;
    public event DraggedItemSelectedHandler? DraggedItemSelectedEvent;
    /// <summary>
    /// Receives the index of the item a drag was dropped on, or -1 when the drop landed outside any
    /// item or the drag image could not be built.
    /// </summary>
    public event DraggedItemDroppedHander? DraggedItemDroppedEvent;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so the setters call this with no
    /// argument.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Interfaces cannot overload ==, so the early return compares references, and assigning the
    /// same source twice does not subscribe twice. The old collection is detached before the new
    /// one is attached, so only the current collection drives DocumentCollectionChanged.
    /// </summary>
    public ISpacesDataSource DataSource {
        get => this._dataSource!;
        set {
            if (DataSource == value) {
                return;
            }

            if (this._dataSource != null) {
                this._dataSource.CurrentDocuments.CollectionChanged -= this.DocumentCollectionChanged;
            }

            this._dataSource = value;

            if (this._dataSource != null) {
                this._dataSource.CurrentDocuments.CollectionChanged += this.DocumentCollectionChanged;
            }

            this.NotifyPropertyChanged();
        }
    }

    /// <summary>
    /// Same detach-then-attach pattern. Setting a non-null source also applies its layout at once,
    /// without waiting for a LayoutStyle change notification.
    /// </summary>
    public ISortControlsDataSource SortControlsDataSource {
        get => this._sortControlsDataSource!;
        set {
            if (SortControlsDataSource == value) {
                return;
            }

            if (this._sortControlsDataSource != null) {
                this._sortControlsDataSource.PropertyChanged -= this.SortControlsDataSourcePropertyChanged;
            }

            this._sortControlsDataSource = value;

            if (this._sortControlsDataSource != null) {
                this._sortControlsDataSource.PropertyChanged += this.SortControlsDataSourcePropertyChanged;
                this.SetActiveView(this._sortControlsDataSource.LayoutStyle);
            }

            this.NotifyPropertyChanged();
        }
    }

    /// <summary>
    /// Posted by OnScroll on every ViewChanged of the active presenter's scroll viewer.
    /// </summary>
    public const string kDocumentBrowserScrolledNotification = "DOCUMENT_BROWSER_SCROLLED_NOTIFICATION";
    public const string kDismissDropDownNotification = "DISMISS_SORT_DROPDOWN_NOTIFICATION";
    public const double kShrunkNameContainerWidth = 65;
    public double kWacomPortraitWindowWidth = 600;

    //setting field variables
    private double _scrollViewerPosition = 0;

    /// <summary>
    /// Evaluated when the control is constructed, so the ThemeManager resource must already exist.
    /// ContextualMenuTapped applies this binding as the tapped row's background.
    /// </summary>
    private Binding _highlightColorBinding =
        new ()
        {Path = new PropertyPath("SpectrumGray300Brush"), Source = Application.Current.Resources["ThemeManager"]};

    /// <summary>
    /// Alpha 0 makes this fully transparent. Assigning it as a local Background value replaces the
    /// highlight binding set in ContextualMenuTapped.
    /// </summary>
    private SolidColorBrush kUnHighlightColor = new (Color.FromArgb(0, 0, 0, 0));
    /// <summary>
    /// Maps a document position to its in-flight rendition request. DocumentCollectionChanged
    /// re-keys it when items are removed and clears it on reset, and UpdateRendition removes an
    /// entry once its request finishes.
    /// </summary>
    private Dictionary<int, IAsyncOperation<WriteableBitmap>> _requestedRendtionMap = new ();
    /// <summary>
    /// Milliseconds a dragged item must rest on a folder before the pulse begins.
    /// </summary>
    private const double kDelayBeforeDrillDownAnimation = 500.0;
    /// <summary>
    /// Side length restored on the grid tile's border after the drag image has been captured.
    /// </summary>
    private const double kGridViewItemRenditionBounds = 143.0;
    /// <summary>
    /// Length of the longer side of the grid drag image.
    /// </summary>
    private const double kGridViewItemContainerBounds = 159.0;
    /// <summary>
    /// Length of the longer side of the list drag image. It is also the size restored on the list
    /// row's image grid afterwards.
    /// </summary>
    private const double kListViewItemContainerBounds = 64.0;
    /// <summary>
    /// The Grid that holds the last tapped context-menu button. GetAssetIndex walks up from it,
    /// UnHighlightOption clears it, and unloading resets it.
    /// </summary>
    private Grid? _tappedGrid = null;
    /// <summary>
    /// Pending delayed drag start from PresenterItemPointerPressed. It is cancelled by pointer loss
    /// or cancellation and by a tap.
    /// </summary>
    private ThreadPoolTimer? _dragBeginTimer = null;
    /// <summary>
    /// Found by a breadth-first search of the active presenter. Its vertical offset is saved on tap
    /// and restored by ScrollDocumentBrowserToPosition.
    /// </summary>
    private ScrollViewer? _scrollViewer = null!;
    /// <summary>
    /// Item being dragged, and the item currently hovered during the drag. The matching indices use
    /// -1 to mean none.
    /// </summary>
    private UIElement? _draggedItem = null;
    private UIElement? _dragOverItem = null;
    private int _draggedItemIndex = -1;
    private int _dragOverItemIndex = -1;
    /// <summary>
    /// Set when a drag starts and cleared only by ItemPresenterDropCompleted. While it is true,
    /// pointer presses do not schedule another drag.
    /// </summary>
    private bool _isDraggingItem = false;
    /// <summary>
    /// Created on load and set to null on unload. Its Tick starts the folder pulse.
    /// </summary>
    private DispatcherTimer? _drillDownTimer = null;
    /// <summary>
    /// Starts as an empty storyboard, so SkipToFill and Stop can be called before any pulse has
    /// run. DrillDownAnimationHandler replaces it for each pulse.
    /// </summary>
    private Storyboard _drillDownAnimationStoryboard = new ();
    private const double kDrillDownAnimationOpacity = 0.3;

    /// <summary>
    /// The list presenter is removed from the panel, so the grid is the only presenter in the tree
    /// until SetActiveView runs.
    /// </summary>
    public SpacesDocumentBrowser()
    {
        this.InitializeComponent();

        if (this._mainDocumentView.Children.Contains(this._listViewPresenter))
        {
            this._mainDocumentView.Children.Remove(this._listViewPresenter);
        }
    }

    //Sends a performance analytics event for each document in the browser
    public void SendAnalyticsForDocumentRender(AnalyticsWorkflowType workflowType)
    {
        // Sends one event per item with the same payload each time, so the number of events equals
        // the document count, and an empty collection reports nothing.
        for (var i = 0; i < this.DataSource.CurrentDocuments.Count; i++)
        {
            AnalyticsBridge.reportEvent(
                new AnalyticsDataModel(AnalyticsEventType.PERFORMANCE,
                    AnalyticsSubEventType.OPENED, AnalyticsSubcategoryType.Document, workflowType));
        }
    }

    //updates a specific thumbnail with its corresponding rendition
    public async void UpdateRendition(IAsyncOperation<WriteableBitmap> bitmap, int index)
    {
        // A null request is ignored, so it never enters the map.
        if (bitmap != null)
        {
            // The map records pending requests by index. A Remove cancels the request at that
            // index, and a Reset clears the map, which then stops the result from being applied.
            // A later request for the same index replaces the earlier one, whose result is dropped.
            this._requestedRendtionMap[index] = bitmap;

            try
            {
                var bitmapData = await bitmap;

                // The collection may have shrunk, shifted or been reset during the await. The
                // request's current index is read back from the map, and the bounds check keeps a
                // stale bitmap off a missing or replaced item.
                var pending = this._requestedRendtionMap.FirstOrDefault(entry => entry.Value == bitmap);
                // If a remove cancelled the request or a reset cleared the map, FirstOrDefault
                // returns a default pair whose null Value fails this test. Example: a request for
                // index 5 is pending, and item 2 is removed; the map re-keys it to 4, so the
                // bitmap goes to CurrentDocuments[4], which is the same document.
                if (pending.Value == bitmap && pending.Key >= 0 &&
                    pending.Key < this.DataSource.CurrentDocuments.Count)
                {
                    this.DataSource.CurrentDocuments[pending.Key].ThumbnailRendition = bitmapData;
                }
            }
            catch (OperationCanceledException)
            {
                // A cancelled request has no bitmap to apply.
            }
            finally
            {
                // The entry is removed only while it still holds this request. A newer request
                // stored at the same index has a different Value and is left pending.
                var owned = this._requestedRendtionMap.FirstOrDefault(entry => entry.Value == bitmap);
                if (owned.Value == bitmap)
                {
                    this._requestedRendtionMap.Remove(owned.Key);
                }
            }
        }
    }

    //returns the Asset corresponding to the provided index
    public Document? GetAssetAtIndex(int index)
    {
        // Out-of-range positions, including the -1 that GetAssetIndex returns on failure, give
        // null instead of throwing.
        if (this.DataSource.CurrentDocuments == null ||
            index < 0 || index >= this.DataSource.CurrentDocuments.Count)
        {
            return null;
        }

        return this.DataSource.CurrentDocuments[index];
    }

    public void SetTappedGrid(FrameworkElement sender)
    {
        // A sender that is not a Grid sets the field to null, and GetAssetIndex then returns -1.
        this._tappedGrid = sender as Grid;
    }

    //Gets the index of the focused asset
    public int GetAssetIndex()
    {
        if (this._tappedGrid == null)
        {
            return -1;
        }

        // The position lives in the Tag of the item's root panel. In the grid it sits two
        // StackPanels above the tapped Grid, and in the list it is on the parent RelativePanel. A
        // wrong parent type, a null Tag or a non-numeric Tag throws, and the catch turns that into
        // -1.
        try
        {
            if (this._gridViewPresenter.Visibility == Visibility.Visible)
            {
                return int.Parse(
                    ((this._tappedGrid.Parent as StackPanel)!.Parent as StackPanel)!.Tag!.ToString()!);
            }

            return int.Parse((this._tappedGrid.Parent as RelativePanel)!.Tag!.ToString()!);
        }
        catch (Exception)
        {
            return -1;
        }
    }

    //Un-highlights an option after user closes the context menu
    public void UnHighlightOption(Button pivot)
    {
        // The button's own parent Grid is preferred. If the button is null or not inside a Grid,
        // the last tapped grid is cleared instead.
        if (pivot != null && pivot.Parent is Grid)
        {
            ((pivot.Parent as Grid)!).Background = this.kUnHighlightColor;
        }
        else if (this._tappedGrid != null)
        {
            this._tappedGrid.Background = this.kUnHighlightColor;
        }
    }

    //Updates the corresponding index of each asset
    private void UpdateIndex()
    {
        // Rewrites every item, so the cost grows with the collection size. Index is stored as a
        // string that the item-click handlers convert back to find containers. For example, item 3
        // gets the automation id "GEMDOCUMENTBROWSERITEM 3", and its automation name joins Name
        // and ModifiedDate with no separator.
        for (var i = 0; i < this.DataSource.CurrentDocuments.Count; i++)
        {
            this.DataSource.CurrentDocuments[i].Index = i.ToString();
            this.DataSource.CurrentDocuments[i].AutomationId = "GEMDOCUMENTBROWSERITEM " + i;
            this.DataSource.CurrentDocuments[i].AutomationName = this.DataSource.CurrentDocuments[i].Name +
                                                                 this.DataSource.CurrentDocuments[i].ModifiedDate;
        }
    }

    //User tapped an asset thumbnail or an asset header
    private void DocumentTapped(object sender, TappedRoutedEventArgs e)
    {
        // The sender's Tag holds the position. The sender is a StackPanel in grid layout and a
        // RelativePanel in list layout. The item-click handlers also call this with null event
        // args, which this method never reads.
        int index;

        if (this._gridViewPresenter.Visibility == Visibility.Visible)
        {
            index = int.Parse((sender as StackPanel)!.Tag!.ToString()!);
        }
        else
        {
            index = int.Parse((sender as RelativePanel)!.Tag!.ToString()!);
        }

        var isDocument = this.DataSource.CurrentDocuments[index].Type == AssetType.Document;

        // In the history view, documents ignore taps but folders can still be opened.
        if (this.DataSource.DisplaySource == OrganizerDisplaySource.HISTORY && isDocument)
        {
            return;
        }

        // The offset is saved so ScrollDocumentBrowserToPosition can restore it later. Cancelling
        // the pending drag start stops a tap from turning into a drag 400 ms later.
        this._scrollViewerPosition = this.DocumentBrowserScrollPosition();
        this._dragBeginTimer?.Cancel();

        //user clicked on document tile
        if (isDocument)
        {
            this.OpenSelectedDocumentEvent?.Invoke(sender as FrameworkElement, index, false);
        }
        //user clicked on folder tile
        else if (this.DataSource.CurrentDocuments[index].Type == AssetType.Directory)
        {
            this.OpenSelectedDocumentEvent?.Invoke(sender as FrameworkElement, index, true);
        }
    }

    //Sends the analytics event corresponding to an asset being clicked
    public void SendAnalyticsForAssetClickOperation(bool isFolder, AnalyticsWorkflowType workflowType)
    {
        AnalyticsSubcategoryType assetType;
        AnalyticsSubEventType eventType;

        // Folders report Folder with ENTERED, and documents report Document with OPENED. Both
        // report the Launch event type.
        if (isFolder)
        {
            assetType = AnalyticsSubcategoryType.Folder;
            eventType = AnalyticsSubEventType.ENTERED;
        }
        else
        {
            assetType = AnalyticsSubcategoryType.Document;
            eventType = AnalyticsSubEventType.OPENED;
        }

        AnalyticsBridge.reportEvent(
            new AnalyticsDataModel(AnalyticsEventType.Launch, eventType,
                assetType, workflowType));
    }

    //Closes open popups when the area around the contextual menu button is tapped
    private void ContextualMenuTappedGrid(object _, TappedRoutedEventArgs e)
    {
        // Marking the tap handled keeps it from reaching handlers further up. Popups close only
        // when the element first hit is a Grid.
        e.Handled = true;
        if (e.OriginalSource is Grid)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }
    }

    //Highlights the tapped item and opens its contextual menu
    private void ContextualMenuTapped(object sender, RoutedEventArgs e)
    {
        // A binding, rather than a fixed brush, sets the highlight, and UnHighlightOption later
        // replaces it with a transparent local value. The index is then read by the same tree walk
        // as GetAssetIndex, but without its catch.
        this._tappedGrid = (sender as Button)!.Parent as Grid;
        this._tappedGrid.SetBinding(Panel.BackgroundProperty, this._highlightColorBinding);

        int index;

        if (this._gridViewPresenter.Visibility == Visibility.Visible)
        {
            index = int.Parse(
                ((this._tappedGrid.Parent as StackPanel)!.Parent as StackPanel)!.Tag!.ToString()!);
        }
        else
        {
            index = int.Parse((this._tappedGrid.Parent as RelativePanel)!.Tag!.ToString()!);
        }

        this.ContextualMenuDocumentEvent?.Invoke(sender as FrameworkElement, index);
    }

    private void UpdateScrollViewerWrapper(object sender, RoutedEventArgs e)
    {
        // Adapts the presenters' Loaded event to UpdateScrollViewer, so the viewer is searched
        // again whenever a presenter is loaded into the tree.
        this.UpdateScrollViewer();
    }

    //Updates an instance of the ScrollViewer
    private void UpdateScrollViewer()
    {
        // Reads SortControlsDataSource, so that source must be assigned before the control loads.
        var layoutPresenter = this.SortControlsDataSource.LayoutStyle == OrganizerLayoutStyle.List
            ? (FrameworkElement) this._listViewPresenter
            : (FrameworkElement) this._gridViewPresenter;

        // Null while the presenter's template has not produced a ScrollViewer yet. The presenter's
        // Loaded event triggers another search later.
        this._scrollViewer =
            layoutPresenter.ChildrenBreadthFirst().OfType<ScrollViewer>().FirstOrDefault();

        if (this._scrollViewer != null)
        {
            this._scrollViewer.ViewChanged += this.OnScroll;
        }
    }

    //Things that happen when document browser is scrolled through
    private void OnScroll(object? sender, ScrollViewerViewChangedEventArgs e)
    {
        ViewNotifications.Notify(kDocumentBrowserScrolledNotification);
    }

    //Returns the current vertical scroll position of the document browser
    private double DocumentBrowserScrollPosition()
    {
        // Returns 0 until a scroll viewer has been found.
        if (this._scrollViewer != null)
        {
            return this._scrollViewer!.VerticalOffset;
        }

        return 0;
    }

    public void ScrollDocumentBrowserToPosition()
    {
        if (this._scrollViewer != null)
        {
            // The callback runs on a thread-pool thread after 1 ms, so the ChangeView call is
            // queued onto the dispatcher queue. The null arguments keep the horizontal offset and
            // zoom, and true jumps straight to the offset without animation.
            ThreadPoolTimer.CreateTimer(async _ =>
            {
                var dispatcherQueueObject = new DispatcherQueueObject();

                FuncToExecute funcToExecute = () =>
                {
                    // Checked again because the viewer can change between the timer being
                    // scheduled and the queued call running.
                    if (this._scrollViewer != null)
                    {
                        this._scrollViewer.ChangeView(null, this._scrollViewerPosition, null, true);
                    }

                    return true;
                };

                await dispatcherQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExecute);
            }, TimeSpan.FromMilliseconds(1));
        }
    }

    //All things that happen when the document browser component loads
    private void DocumentBrowserLoaded(object sender, RoutedEventArgs e)
    {
        // Each Loaded subscription is removed before it is added, so repeated loads leave exactly
        // one handler per presenter.
        this.UpdateScrollViewer();
        this._gridViewPresenter.Loaded -= this.UpdateScrollViewerWrapper;
        this._gridViewPresenter.Loaded += this.UpdateScrollViewerWrapper;
        this._listViewPresenter.Loaded -= this.UpdateScrollViewerWrapper;
        this._listViewPresenter.Loaded += this.UpdateScrollViewerWrapper;
        // Creates a new timer on every load. Unloading stops it and sets it to null.
        this.SetupTimer();
    }

    //All things that happen when the document browser component is unloaded
    private void DocumentBrowserUnloaded(object sender, RoutedEventArgs e)
    {
        // The Tick handler is removed and the timer stopped, so no pulse can start after the
        // control leaves the tree.
        if (this._drillDownTimer != null)
        {
            this._drillDownTimer.Tick -= this.DrillDownAnimationHandler;
            this._drillDownTimer.Stop();
            this._drillDownTimer = null;
        }

        if (this._tappedGrid != null)
        {
            this._tappedGrid = null;
        }

        this._gridViewPresenter.Loaded -= this.UpdateScrollViewerWrapper;
        this._listViewPresenter.Loaded -= this.UpdateScrollViewerWrapper;
    }

    private void SetupTimer()
    {
        this._drillDownTimer = new DispatcherTimer();
        this._drillDownTimer.Tick += this.DrillDownAnimationHandler;
        // The 500 ms interval sets how long the drag must rest on a folder before the pulse
        // starts.
        this._drillDownTimer.Interval = TimeSpan.FromMilliseconds(kDelayBeforeDrillDownAnimation);
    }

    private void DrillDownAnimationHandler(object? sender, object e)
    {
        // Stopping the timer makes each hover produce one tick. SkipToFill ends any earlier pulse;
        // because the pulse auto-reverses, its filled value is its starting opacity.
        this._drillDownTimer!.Stop();
        this._drillDownAnimationStoryboard.SkipToFill();

        if (this._dragOverItem != null)
        {
            this._drillDownAnimationStoryboard = new Storyboard();

            // The helper targets the hovered item's Opacity, using 1 and
            // kDrillDownAnimationOpacity as its values.
            this._drillDownAnimationStoryboard.AddNewDoubleAnimationToStoryboard(1, kDrillDownAnimationOpacity, 150,
                this._dragOverItem, "(UIElement.Opacity)");

            // With AutoReverse, each of the two repeats fades out and back, so the folder blinks
            // twice before Completed fires.
            this._drillDownAnimationStoryboard.RepeatBehavior = new RepeatBehavior(2.0);
            this._drillDownAnimationStoryboard.AutoReverse = true;
            this._drillDownAnimationStoryboard.Begin();
            // _dragOverItem is read when the pulse ends, not when it starts. DragLeave and
            // background drag-over set it to null, so this handler then returns without opening
            // anything.
            this._drillDownAnimationStoryboard.Completed += (_, _) => {
                var index = -1;
                if (this._dragOverItem != null )
                {
                    index = int.Parse(((this._dragOverItem as Panel)!).Tag!.ToString()!);
                }
                else
                {
                    return;
                }

                // The folder opens only if the item at the hovered position is still a directory.
                // After that, the grid border is cleared and the hover state reset, so the next
                // hover starts fresh.
                if (index != -1 && this.DataSource.CurrentDocuments[index].Type == AssetType.Directory)
                {
                    this.OpenSelectedDocumentEvent?.Invoke(this._dragOverItem as FrameworkElement, index, true);
                    if (this.SortControlsDataSource.LayoutStyle == OrganizerLayoutStyle.Grid)
                    {
                        ((((this._dragOverItem as StackPanel)!).Children[0] as RelativePanel)!).BorderThickness =
                            new Thickness(0);
                    }

                    this._dragOverItem = null;
                    this._dragOverItemIndex = -1;
                }
            };
        }
    }

    /// <summary>
    /// Raising DraggedItemSelectedEvent before the image is built tells the host which index is
    /// moving. Move is the only operation offered.
    /// </summary>
    private async void GridViewItemDragStarting(UIElement sender, DragStartingEventArgs args)
    {
        this._isDraggingItem = true;
        ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
        args.AllowedOperations = DataPackageOperation.Move;
        this._draggedItem = sender as StackPanel;
        this._draggedItemIndex = int.Parse(((this._draggedItem as StackPanel)!).Tag!.ToString()!);
        this.DraggedItemSelectedEvent?.Invoke(this._draggedItemIndex);

        var border = (((this._draggedItem as StackPanel)!).Children[0] as RelativePanel)!
            .Children[0] as Border;
        var image = border!.Child as Image;
        border.BorderThickness = new Thickness(2);
        var originalWidth = image!.ActualWidth;
        var originalHeight = image.ActualHeight;
        // The longer side is scaled to 159 and the aspect ratio kept. A 200×100 image has ratio 2
        // and becomes 159×79.5. A 100×200 image becomes 79.5×159.
        var ratio = originalWidth / originalHeight;
        double width;
        double height;

        if (originalWidth >= originalHeight)
        {
            width = kGridViewItemContainerBounds;
            height = width / ratio;
        }
        else
        {
            height = kGridViewItemContainerBounds;
            width = height * ratio;
        }

        border.Width = width;
        border.Height = height;
        image.Width = width;
        image.Height = height;
        image.Opacity = 0.8;
        // The deferral is taken before the first await, so the drag waits for the custom visual.
        // It is completed only after the tile has been restored.
        var deferral = args.GetDeferral();

        try
        {
            var renderTargetBitmap = new RenderTargetBitmap();
            // RenderTargetBitmap produces premultiplied BGRA8 pixels, which matches the format
            // declared for the copy. PixelWidth and PixelHeight are used because the rendered size
            // can differ from the requested size.
            await renderTargetBitmap.RenderAsync(border, (int) width, (int) height);
            var buffer = await renderTargetBitmap.GetPixelsAsync();
            var bitmap = SoftwareBitmap.CreateCopyFromBuffer(buffer,
                BitmapPixelFormat.Bgra8, renderTargetBitmap.PixelWidth, renderTargetBitmap.PixelHeight,
                BitmapAlphaMode.Premultiplied);
            args.DragUI.SetContentFromSoftwareBitmap(bitmap);
            renderTargetBitmap = null;
        }
        catch (Exception ex)
        {
            // On any failure the error is logged and the drag keeps its default visual.
            LogUtil.LogException(ErrorCodes.ErrorRenderCDODragView, ex.Message);
        }

        // The border goes back to the fixed 143 size rather than its measured size, while the
        // image gets its original measured size.
        border.BorderThickness = new Thickness(0);
        image.Opacity = 1;
        image.Width = originalWidth;
        image.Height = originalHeight;
        border.Width = kGridViewItemRenditionBounds;
        border.Height = kGridViewItemRenditionBounds;
        deferral.Complete();
    }
    private void GridViewItemDragOverHandler(object sender, DragEventArgs e)
    {
        // The system glyph and caption are hidden, so only the rendered thumbnail follows the
        // pointer.
        e.Handled = true;
        e.DragUIOverride.IsGlyphVisible = false;
        e.DragUIOverride.IsCaptionVisible = false;
        e.AcceptedOperation = DataPackageOperation.Move;

        // Hover is tracked only while a drag started from this browser is in progress.
        if (this._draggedItem != null)
        {
            var index = int.Parse(((sender as StackPanel)!).Tag!.ToString()!);
            // DragOver fires repeatedly over the same item, and returning here keeps the
            // drill-down timer from being restarted.
            if (index == this._dragOverItemIndex)
            {
                return;
            }

            if (index != this._dragOverItemIndex)
            {
                // The border is cleared from the previously hovered tile before the new one is
                // chosen.
                if (this._dragOverItem != null)
                {
                    (((this._dragOverItem as StackPanel)!).Children[0] as RelativePanel)!
                        .BorderThickness = new Thickness(0);
                }

                this._dragOverItem = sender as StackPanel;
                this._dragOverItemIndex = index;
                // Only an in-range directory with CanDragItem gets the 2 px border and the
                // drill-down timer. Any other target stops the timer and ends a running pulse.
                if (this._dragOverItemIndex >= 0 && this._dragOverItemIndex < this.DataSource.CurrentDocuments.Count &&
                    this.DataSource.CurrentDocuments[this._dragOverItemIndex].Type == AssetType.Directory &&
                    this.DataSource.CurrentDocuments[this._dragOverItemIndex].CanDragItem)
                {
                    (((this._dragOverItem as StackPanel)!).Children[0] as RelativePanel)!
                        .BorderThickness = new Thickness(2);

                    this._drillDownTimer?.Start();
                }
                else
                {
                    this._drillDownTimer?.Stop();
                    this._drillDownAnimationStoryboard?.SkipToFill();
                    this._drillDownAnimationStoryboard?.Stop();
                }
            }
        }
    }

    /// <summary>
    /// Mirrors the grid version at the list size. A 128×96 image has ratio 1.333 and becomes 64×48.
    /// The image grid is sized 68×52, which leaves room for the 2 px border on each side.
    /// </summary>
    private async void ListViewItemDragStarting(UIElement sender, DragStartingEventArgs args)
    {
        this._isDraggingItem = true;
        ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
        args.AllowedOperations = DataPackageOperation.Move;
        this._draggedItem = sender as RelativePanel;
        this._draggedItemIndex =
            int.Parse(((this._draggedItem as RelativePanel)!).Tag!.ToString()!);
        this.DraggedItemSelectedEvent?.Invoke(this._draggedItemIndex);
        var relPanel = (this._draggedItem as RelativePanel)!.Children[0] as Grid;
        var image = (relPanel!.Children[0] as Image)!;
        relPanel.BorderThickness = new Thickness(2);
        var originalWidth = image.ActualWidth;
        var originalHeight = image.ActualHeight;
        var ratio = originalWidth / originalHeight;
        double width;
        double height;

        if (originalWidth >= originalHeight)
        {
            width = kListViewItemContainerBounds;
            height = width / ratio;
        }
        else
        {
            height = kListViewItemContainerBounds;
            width = height * ratio;
        }

        relPanel.Width = width + 4;
        relPanel.Height = height + 4;
        image.Width = width;
        image.Height = height;
        image.Opacity = 0.8;
        var deferral = args.GetDeferral();

        try
        {
            var renderTargetBitmap = new RenderTargetBitmap();
            await renderTargetBitmap.RenderAsync(relPanel, (int) width, (int) height);
            var buffer = await renderTargetBitmap.GetPixelsAsync();
            var bitmap = SoftwareBitmap.CreateCopyFromBuffer(buffer,
                BitmapPixelFormat.Bgra8, renderTargetBitmap.PixelWidth, renderTargetBitmap.PixelHeight,
                BitmapAlphaMode.Premultiplied);
            args.DragUI.SetContentFromSoftwareBitmap(bitmap);
        }
        catch (ArgumentException ex)
        {
            this.DocumentBrowserDropHandler(sender, null);
            LogUtil.Debug(ex.Message);
        }

        relPanel.BorderThickness = new Thickness(0);
        image.Opacity = 1;
        image.Width = originalWidth;
        image.Height = originalHeight;
        relPanel.Width = kListViewItemContainerBounds;
        relPanel.Height = kListViewItemContainerBounds;
        deferral.Complete();
    }

    /// <summary>
    /// Unlike the grid handler, this does not require _draggedItem and draws no border around list
    /// rows. Its ! use of the drill-down timer means the control must be loaded.
    /// </summary>
    private void ListViewItemDragOverHandler(object sender, DragEventArgs e)
    {
        e.Handled = true;
        e.DragUIOverride.IsGlyphVisible = false;
        e.DragUIOverride.IsCaptionVisible = false;
        e.AcceptedOperation = DataPackageOperation.Move;

        var index = int.Parse(((sender as RelativePanel)!).Tag!.ToString()!);
        if (index == this._dragOverItemIndex)
        {
            return;
        }

        if (index != this._dragOverItemIndex)
        {
            this._dragOverItem = sender as RelativePanel;
            this._dragOverItemIndex = index;
            if (this._dragOverItemIndex >= 0 && this._dragOverItemIndex < this.DataSource.CurrentDocuments.Count &&
                this.DataSource.CurrentDocuments[this._dragOverItemIndex].Type == AssetType.Directory &&
                this.DataSource.CurrentDocuments[this._dragOverItemIndex].CanDragItem)
            {
                this._drillDownTimer!.Start();
            }
            else
            {
                this._drillDownTimer!.Stop();
                this._drillDownAnimationStoryboard.SkipToFill();
                this._drillDownAnimationStoryboard.Stop();
            }
        }
    }


    private void ItemPresenterDropHandler(object sender, DragEventArgs e)
    {
        // Marking the drop handled stops it from reaching browser-level Drop handlers that skip
        // handled events, which would otherwise also report -1.
        e.Handled = true;
        this._drillDownTimer!.Stop();
        this._drillDownAnimationStoryboard.SkipToFill();
        this._drillDownAnimationStoryboard.Stop();

        // Reports the Tag position of the item the drag was dropped on.
        this.DraggedItemDroppedEvent?.Invoke(int.Parse((sender as Panel)!.Tag!.ToString()!));
        this.ResetDragDropConfig();
    }

    private void ItemPresenterDropCompleted(object sender, DropCompletedEventArgs e)
    {
        // DropCompleted is raised on the drag source whatever the result, so a new pointer-press
        // drag can start again.
        this._isDraggingItem = false;
    }

    private void DocumentBrowserDropHandler(object sender, DragEventArgs? e)
    {
        // The event args can be null when called from ListViewItemDragStarting's failure path.
        if (e != null)
        {
            e!.Handled = true;
        }

        this._drillDownTimer!.Stop();
        this._drillDownAnimationStoryboard.SkipToFill();
        this._drillDownAnimationStoryboard.Stop();

        // -1 means the drag ended without a target item.
        this.DraggedItemDroppedEvent?.Invoke(-1);
        this.ResetDragDropConfig();
    }

    private void DocumentBrowserDragOverHandler(object sender, DragEventArgs e)
    {
        // Dragging over open browser space cancels any pending or running drill-down and drops the
        // hovered item, so moving off a folder cannot open it.
        e.Handled = true;
        e.DragUIOverride.IsGlyphVisible = false;
        e.DragUIOverride.IsCaptionVisible = false;
        e.AcceptedOperation = DataPackageOperation.Move;
        this._drillDownTimer?.Stop();
        this._drillDownAnimationStoryboard.SkipToFill();
        this._drillDownAnimationStoryboard.Stop();

        if (this._dragOverItem != null)
        {
            if (this.SortControlsDataSource.LayoutStyle == OrganizerLayoutStyle.Grid)
            {
                (((this._dragOverItem as StackPanel)!).Children[0] as RelativePanel)!.BorderThickness =
                    new Thickness(0);
            }

            this._dragOverItem = null;
            this._dragOverItemIndex = -1;
        }
    }

    private void ResetDragDropConfig()
    {
        // Borders exist only around grid tiles; list rows had theirs reset when the drag started.
        // _isDraggingItem is left alone here and is cleared when the drag source reports
        // completion.
        if (this.SortControlsDataSource.LayoutStyle == OrganizerLayoutStyle.Grid)
        {
            if (this._draggedItem is StackPanel)
            {
                (((this._draggedItem as StackPanel)!).Children[0] as RelativePanel)!.BorderThickness =
                    new Thickness(0);
            }

            if (this._dragOverItem is StackPanel)
            {
                (((this._dragOverItem as StackPanel)!).Children[0] as RelativePanel)!.BorderThickness =
                    new Thickness(0);
            }
        }

        this._draggedItem = null;
        this._dragOverItem = null;
        this._draggedItemIndex = -1;
        this._dragOverItemIndex = -1;
    }

    /// <summary>
    /// Leaving the browser performs the same cleanup as dragging over open space.
    /// </summary>
    private void DocumentBrowserDragLeaveHandler(object sender, DragEventArgs e)
    {
        e.Handled = true;
        this._drillDownTimer!.Stop();
        this._drillDownAnimationStoryboard.SkipToFill();
        this._drillDownAnimationStoryboard.Stop();

        if (this.SortControlsDataSource.LayoutStyle == OrganizerLayoutStyle.Grid && this._dragOverItem != null)
        {
            (((this._dragOverItem as StackPanel)!).Children[0] as RelativePanel)!.BorderThickness =
                new Thickness(0);
        }

        this._dragOverItem = null;
        this._dragOverItemIndex = -1;
    }

    private void DocumentBrowserDragEnter(object sender, DragEventArgs e)
    {
        // Accepting Move on entry, with the glyph and caption hidden, keeps the drag visual
        // consistent before any item-level DragOver runs.
        e.Handled = true;
        e.DragUIOverride.IsGlyphVisible = false;
        e.DragUIOverride.IsCaptionVisible = false;
        e.AcceptedOperation = DataPackageOperation.Move;
    }

    private void PresenterItemPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        // The press is marked handled, and a drag is scheduled only for draggable panels while no
        // other drag is running.
        e.Handled = true;

        if ((sender as Panel)!.CanDrag && !this._isDraggingItem)
        {
            // The point is captured at press time, so the drag starts from where the pointer went
            // down.
            var pointerPoint = e.GetCurrentPoint(sender as UIElement);
            DispatchedHandler dispatchHandler =  async () => { await(sender as Panel)!.StartDragAsync(pointerPoint); };
            // The thread-pool timer fires after 400 ms off the UI thread, so StartDragAsync is
            // queued onto the dispatcher queue. Only the latest timer is kept, and a new press
            // overwrites the reference.
            this._dragBeginTimer = ThreadPoolTimer.CreateTimer(async source =>
            {
                var dispatcherQueueObject = new DispatcherQueueObject();

                FuncToExecute funcToExecute = () =>
                {
                    dispatchHandler();
                    return true;
                };

                await dispatcherQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExecute);
            }, TimeSpan.FromMilliseconds(400));
        }
    }

    private void PresenterItemPointerLostOrCancelled(object sender, PointerRoutedEventArgs e)
    {
        // Cancelling before the 400 ms elapse keeps the drag from starting.
        this._dragBeginTimer?.Cancel();
    }

    private void GridViewPresenterItemClick(object sender, ItemClickEventArgs e)
    {
        // Maps the clicked Document back to its container through the Index string that
        // UpdateIndex maintains. The StackPanel template root carries the Tag that DocumentTapped
        // parses.
        var index = Convert.ToInt32((e.ClickedItem as Document)!.Index);
        var panel = (((this._gridViewPresenter.ContainerFromIndex(index) as GridViewItem)!.ContentTemplateRoot)
            as StackPanel)!;
        this.DocumentTapped(panel, null!);
    }

    private void ListViewPresenterItemClick(object sender, ItemClickEventArgs e)
    {
        // The list's template root is a RelativePanel, which matches the sender type
        // DocumentTapped expects in list layout.
        var index = Convert.ToInt32((e.ClickedItem as Document)!.Index);
        var panel = (((this._listViewPresenter.ContainerFromIndex(index) as ListViewItem)!.ContentTemplateRoot)
            as RelativePanel)!;
        this.DocumentTapped(panel, null!);
    }

    private void SetActiveView(OrganizerLayoutStyle layoutStyle)
    {
        // Both visibility and panel membership are switched, so only the active presenter is in
        // the tree. GetAssetIndex and the tap handlers rely on the grid's visibility to pick the
        // parent chain. Any other layout value changes nothing.
        switch (layoutStyle)
        {
            case OrganizerLayoutStyle.Grid:
                this._listViewPresenter.Visibility = Visibility.Collapsed;
                this._gridViewPresenter.Visibility = Visibility.Visible;
                if (this._mainDocumentView.Children.Contains(this._listViewPresenter))
                {
                    this._mainDocumentView.Children.Remove(this._listViewPresenter);
                }

                if (!this._mainDocumentView.Children.Contains(this._gridViewPresenter))
                {
                    this._mainDocumentView.Children.Add(this._gridViewPresenter);
                }

                break;

            case OrganizerLayoutStyle.List:
                this._gridViewPresenter.Visibility = Visibility.Collapsed;
                this._listViewPresenter.Visibility = Visibility.Visible;
                if (!this._mainDocumentView.Children.Contains(this._listViewPresenter))
                {
                    this._mainDocumentView.Children.Add(this._listViewPresenter);
                }

                if (this._mainDocumentView.Children.Contains(this._gridViewPresenter))
                {
                    this._mainDocumentView.Children.Remove(this._gridViewPresenter);
                }

                break;
        }
    }

    //Things that happen when the collection changes for the binding source
    private void DocumentCollectionChanged(object? sender, NotifyCollectionChangedEventArgs args)
    {
        // Add, Move and Replace only renumber the items. Remove also cancels and re-keys pending
        // rendition requests.
        switch (args.Action)
        {
            case NotifyCollectionChangedAction.Add:
                this.UpdateIndex();
                break;
            case NotifyCollectionChangedAction.Remove:
                // Only the request at the removed position is cancelled. Requests for later items
                // are renumbered to their new positions.
                if (this._requestedRendtionMap.ContainsKey(args.OldStartingIndex))
                {
                    this._requestedRendtionMap[args.OldStartingIndex].Cancel();
                    this._requestedRendtionMap.Remove(args.OldStartingIndex);
                }

                this._requestedRendtionMap = this._requestedRendtionMap.ToDictionary(
                    entry => entry.Key > args.OldStartingIndex ? entry.Key - 1 : entry.Key,
                    entry => entry.Value);

                this.UpdateIndex();
                break;
            case NotifyCollectionChangedAction.Move:
                this.UpdateIndex();
                break;
            case NotifyCollectionChangedAction.Replace:
                this.UpdateIndex();
                break;
            case NotifyCollectionChangedAction.Reset:
                // Reset forgets pending requests without cancelling them. Their results then find
                // no map entry in UpdateRendition and are discarded.
                this._requestedRendtionMap.Clear();
                break;
        }
    }

    //things that happen when the sort control changes
    private void SortControlsDataSourcePropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // nameof gives "LayoutStyle". An empty property name is the INotifyPropertyChanged signal
        // that all properties changed, so the layout is applied again in that case too.
        if (e.PropertyName == nameof(this.SortControlsDataSource.LayoutStyle) || e.PropertyName == string.Empty)
        {
            this.SetActiveView(this.SortControlsDataSource.LayoutStyle);
        }
    }
}
