/*
 * Runs drag-and-drop of documents inside a browser that shows them as a grid or a list, and hooks
 * its XAML elements to these handlers. A press held on an item for 400 ms starts a drag on the UI
 * thread, and releasing or cancelling the pointer before then stops it. Drag-start records the
 * dragged element and index, and drag-over records the hovered element and index, each index read
 * from the panel's Tag. Hovering over a draggable directory starts a drill-down timer whose tick
 * asks listeners to open that directory. A drop raises DraggedItemDroppedEvent with the target
 * index, or -1 for the background, and drop-completed clears the shared drag state through
 * ResetDragDropConfig.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.System.Threading;
using Windows.UI.Core;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;

namespace gemini_ui
{
    public sealed partial class DocumentBrowser : RelativePanel, INotifyPropertyChanged, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        /// <summary>
        /// Drag-over for a grid item's StackPanel. Hover is tracked only for drags started here
        /// (_draggedItem set), and only when the hovered index changes, so the stream of DragOver
        /// events over one item does not restart the timer or redraw the border.
        /// </summary>
        private void GridViewItemDragOverHandler(object sender, DragEventArgs e)
        {
            // Marking the event handled keeps it from reaching DocumentBrowserDragOverHandler on
            // the root panel, which would stop the timer and clear the hover state on every move.
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;

            if (_draggedItem != null)
            {
                // The Tag holds the item's position in Documents as text; a missing or non-numeric
                // Tag makes this throw.
                int lastDragOverItemIndex = int.Parse((sender as StackPanel)!.Tag.ToString());
                if (lastDragOverItemIndex != _dragOverItemIndex)
                {
                    // Removes the highlight from the item hovered before, whose first child must
                    // be a RelativePanel.
                    if (_dragOverItem != null)
                    {
                        (((_dragOverItem as StackPanel)!.Children.ElementAt(0) as RelativePanel)!).BorderThickness = new Thickness(0);
                    }

                    _dragOverItem = sender as StackPanel;
                    _dragOverItemIndex = lastDragOverItemIndex;
                    // The bounds check keeps a stale Tag from indexing past Documents; with 5
                    // documents, index 5 falls through to the stop branch below.
                    if (_dragOverItemIndex >= 0 && _dragOverItemIndex < Documents.Count && Documents[_dragOverItemIndex].Type == AssetType.Directory)
                    {
                        // Only directories flagged CanDragItem get the 2-pixel border and start
                        // the drill-down timer; other directories and all files end any pending
                        // drill-down.
                        if (Documents[_dragOverItemIndex].CanDragItem)
                        {
                            (((_dragOverItem as StackPanel)!.Children.ElementAt(0) as RelativePanel)!).BorderThickness = new Thickness(2);
                            _drillDownTimer?.Start();
                        }
                        else
                        {
                            _drillDownTimer?.Stop();
                            // Moves any running drill-down animation to its end and then stops it,
                            // so it doesn't keep playing on an item no longer hovered.
                            _drillDownAnimationStoryboard?.SkipToFill();
                            _drillDownAnimationStoryboard?.Stop();
                        }
                    }
                    else
                    {
                        _drillDownTimer?.Stop();
                        _drillDownAnimationStoryboard?.SkipToFill();
                        _drillDownAnimationStoryboard?.Stop();
                    }
                }
            }
        }

        /// <summary>
        /// Drag start for a list item's RelativePanel. After the 100 ms wait the method continues
        /// on the UI thread and reads the item index from the Tag. If the index is out of range
        /// nothing is recorded, so _isDraggingItem stays false and ResetDragDropConfig later
        /// returns early.
        /// </summary>
        private async void ListViewItemDragStarting(UIElement sender, DragStartingEventArgs e)
        {
            await Task.Delay(100);
            int draggingIndex = Convert.ToInt32((sender as RelativePanel)!.Tag);
            if (draggingIndex >= 0 && draggingIndex < Documents.Count)
            {
                // Items with CanDragItem false allow no operation, so no target can accept them.
                e.AllowedOperations = Documents[draggingIndex].CanDragItem ? DataPackageOperation.Move : DataPackageOperation.None;
                // The package carries only the name; the drop handlers here use the stored and Tag
                // indices, not this text.
                e.Data.SetText(Documents[draggingIndex].Name);
                _draggedItem = sender;
                _draggedItemIndex = draggingIndex;
                // Tells listeners which index is being dragged; ResetDragDropConfig later sends -1
                // to clear it.
                DraggedItemSelectedEvent?.Invoke(draggingIndex);
                // While set, PresenterItemPointerPressed schedules no new drag, and
                // ResetDragDropConfig does its work.
                _isDraggingItem = true;
            }
        }

        /// <summary>
        /// List variant of the item drag-over. It draws no border and does not check _draggedItem,
        /// so it also tracks hover for a drag that began elsewhere. The timer and storyboard are
        /// used without null checks, so both must exist before a drag reaches a list item.
        /// </summary>
        private void ListViewItemDragOverHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;

            // Same Tag-to-index rule as the grid handler, read from the RelativePanel.
            int lastDragOverItemIndex = int.Parse((sender as RelativePanel)!.Tag.ToString());
            if (lastDragOverItemIndex == _dragOverItemIndex) { return; }

            if (lastDragOverItemIndex != _dragOverItemIndex)
            {
                _dragOverItem = sender as RelativePanel;
                _dragOverItemIndex = lastDragOverItemIndex;
                if (_dragOverItemIndex >= 0 && _dragOverItemIndex < Documents.Count && Documents[_dragOverItemIndex].Type == AssetType.Directory)
                {
                    if (Documents[_dragOverItemIndex].CanDragItem)
                    {
                        // Hovering a draggable directory starts the timer; DrillDownTimerTick then
                        // opens it if the pointer is still on that item.
                        _drillDownTimer.Start();
                    }
                    else
                    {
                        _drillDownTimer.Stop();
                        _drillDownAnimationStoryboard.SkipToFill();
                        _drillDownAnimationStoryboard.Stop();
                    }
                }
                else
                {
                    _drillDownTimer.Stop();
                    _drillDownAnimationStoryboard.SkipToFill();
                    _drillDownAnimationStoryboard.Stop();
                }
            }
        }

        /// <summary>
        /// Drop on a single item in either view. Marking it handled keeps
        /// DocumentBrowserDropHandler from also firing for the same drop with -1.
        /// </summary>
        private void ItemPresenterDropHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            _drillDownTimer.Stop();
            _drillDownAnimationStoryboard.SkipToFill();
            _drillDownAnimationStoryboard.Stop();
            // A drop on the item whose Tag is "3" raises DraggedItemDroppedEvent(3).
            DraggedItemDroppedEvent?.Invoke(int.Parse((sender as Panel)!.Tag.ToString()));
        }

        /// <summary>
        /// Drop on the browser outside any item; -1 tells listeners there is no target item.
        /// </summary>
        private void DocumentBrowserDropHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            _drillDownTimer.Stop();
            _drillDownAnimationStoryboard.SkipToFill();
            _drillDownAnimationStoryboard.Stop();
            DraggedItemDroppedEvent?.Invoke(-1);
        }

        /// <summary>
        /// Reached when the drag is over the browser but no item handled DragOver, such as empty
        /// space between items. Ends any drill-down and clears the hover record.
        /// </summary>
        private void DocumentBrowserDragOverHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;
            _drillDownTimer?.Stop();
            _drillDownAnimationStoryboard.SkipToFill();
            _drillDownAnimationStoryboard.Stop();
            if (_dragOverItem != null)
            {
                // Only grid items get a highlight border, so only the grid view needs it removed.
                if (_activeView == DocumentViewPresenter.GridView)
                {
                    ((((_dragOverItem as StackPanel)!.Children.ElementAt(0)) as RelativePanel)!).BorderThickness = new Thickness(0);
                }
                _dragOverItem = null;
                // Resetting to -1 makes the next DragOver on any item, the same one included,
                // count as a change of hovered item.
                _dragOverItemIndex = -1;
            }
        }

        /// <summary>
        /// Clears all drag state after a drag ends; the item DropCompleted handlers call it and
        /// other code can call it too. It returns at once when no drag was recorded, so calling it
        /// twice is harmless.
        /// </summary>
        public void ResetDragDropConfig()
        {
            if (!_isDraggingItem) { return; }
            if (_activeView == DocumentViewPresenter.GridView)
            {
                // The type checks skip borders on list-view RelativePanels, which never get one.
                if (_draggedItem is StackPanel) { (((_draggedItem as StackPanel)!.Children.ElementAt(0)) as RelativePanel)!.BorderThickness = new Thickness(0); }
                if (_dragOverItem is StackPanel) { (((_dragOverItem as StackPanel)!.Children.ElementAt(0)) as RelativePanel)!.BorderThickness = new Thickness(0); }
            }

            _draggedItem = null;
            _dragOverItem = null;
            _draggedItemIndex = -1;
            _dragOverItemIndex = -1;
            // Sends -1 so listeners drop their dragged-item selection.
            DraggedItemSelectedEvent?.Invoke(-1);
            _isDraggingItem = false;
        }

        /// <summary>
        /// The drag left the browser: stop drill-down and remove the hover highlight so nothing
        /// stays marked while the pointer is outside.
        /// </summary>
        private void DocumentBrowserDragLeaveHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            _drillDownTimer.Stop();
            _drillDownAnimationStoryboard.SkipToFill();
            _drillDownAnimationStoryboard.Stop();
            if (_activeView == DocumentViewPresenter.GridView && _dragOverItem != null)
            {
                ((((_dragOverItem as StackPanel)!.Children.ElementAt(0)) as RelativePanel)!).BorderThickness = new Thickness(0);
            }
            _dragOverItem = null;
            _dragOverItemIndex = -1;
        }

        /// <summary>
        /// Accepting Move on enter, with glyph and caption hidden, gives the same drag feedback as
        /// the drag-over handlers.
        /// </summary>
        private void DocumentBrowserDragEnter(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;
        }

        /// <summary>
        /// Press on a grid or list item. When the item can be dragged and no drag is running, a
        /// one-shot 400 ms timer starts the drag; PresenterItemPointerLostOrCancelled cancels it if
        /// the pointer is released, cancelled or loses capture first. A quick tap therefore never
        /// begins a drag.
        /// </summary>
        private void PresenterItemPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            e.Handled = true;
            if ((sender as Panel)!.CanDrag && !_isDraggingItem)
            {
                // The point is taken at press time, so the drag starts from where the item was
                // pressed, not from where the pointer is 400 ms later.
                PointerPoint pointerPoint = e.GetCurrentPoint(sender as UIElement);
                DispatchedHandler dispatchHandler = () =>
                {
                    (sender as UIElement).StartDragAsync(pointerPoint);
                };
                // ThreadPoolTimer calls back on a worker thread. StartDragAsync touches UI, so it
                // is sent to the UI thread through the DispatcherQueue.
                var dispatcherQueue = DispatcherQueue;
                // Kept in a field so the release and cancel handler can cancel it before it fires.
                _dragBeginTimer = ThreadPoolTimer.CreateTimer((source) =>
                {
                    // If TryEnqueue returns false the drag simply does not start; its result is
                    // not checked.
                    dispatcherQueue.TryEnqueue(() => dispatchHandler());
                }, TimeSpan.FromMilliseconds(400));
            }
        }

        private void PresenterItemPointerLostOrCancelled(object sender, PointerRoutedEventArgs e)
        {
            // Cancelling after the timer has fired does not stop a drag that has already begun;
            // the null check covers a release with no press recorded.
            _dragBeginTimer?.Cancel();
        }

        /// <summary>
        /// Item click in the grid: looks up the container by the document's Index and passes its
        /// StackPanel root to DocumentTapped with null arguments. This relies on Index matching the
        /// item's position in the GridView.
        /// </summary>
        private void GridViewPresenterItemClick(object sender, ItemClickEventArgs e)
        {
            var index = Convert.ToInt32((e.ClickedItem as Document).Index);
            var item = (sender as GridView)!.ContainerFromIndex(index) as GridViewItem;
            StackPanel target = (item!.ContentTemplateRoot as StackPanel)!;
            DocumentTapped(target, null);
        }

        /// <summary>
        /// Same as the grid click, for the ListView, whose template root is a RelativePanel.
        /// </summary>
        private void ListViewPresenterItemClick(object sender, ItemClickEventArgs e)
        {
            var index = Convert.ToInt32((e.ClickedItem as Document).Index);
            var item = (sender as ListView)!.ContainerFromIndex(index) as ListViewItem;
            RelativePanel target = (item!.ContentTemplateRoot as RelativePanel)!;
            DocumentTapped(target, null);
        }

        /// <summary>
        /// Runs when the drill-down timer fires while a directory is hovered. It raises
        /// OpenSelectedDocumentEvent with the hovered element and index, then clears the hover
        /// record, so any later tick returns at the null check until a new item is hovered.
        /// </summary>
        private void DrillDownTimerTick(object sender, object e)
        {
            int index = -1;

            if (_dragOverItem != null)
            {
                index = int.Parse((_dragOverItem as Panel)!.Tag.ToString());
            }
            else
            {
                return;
            }

            // The index comes from the Tag with no bounds check, so it must be a valid position in
            // Documents.
            if (index != -1 && Documents[index].Type == AssetType.Directory)
            {
                // The third argument is true for an open triggered by drill-down during a drag.
                OpenSelectedDocumentEvent?.Invoke(_dragOverItem as FrameworkElement, index, true);
                if (_activeView == DocumentViewPresenter.GridView)
                {
                    ((_dragOverItem as StackPanel).Children.ElementAt(0) as RelativePanel)!.BorderThickness = new Thickness(0);
                }
                _dragOverItem = null;
                _dragOverItemIndex = -1;
            }
        }

        /// <summary>
        /// An empty property name signals that all properties changed, so it also refreshes the
        /// active view.
        /// </summary>
        private void SortControlsDataSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "LayoutStyle" || e.PropertyName == "")
            {
                ActiveView = LayoutStyleToPresenter(SortControlsDataSource.LayoutStyle);
            }
        }

        /// <summary>
        /// Layout styles other than Grid and List fall back to the grid presenter.
        /// </summary>
        private DocumentViewPresenter LayoutStyleToPresenter(OrganizerLayoutStyle layoutStyle)
        {
            return layoutStyle switch
            {
                OrganizerLayoutStyle.Grid => DocumentViewPresenter.GridView,
                OrganizerLayoutStyle.List => DocumentViewPresenter.ListView,
                _ => DocumentViewPresenter.GridView,
            };
        }

        /// <summary>
        /// DropCompleted fires on the drag source when its drag ends, whether dropped or cancelled,
        /// so the state is always reset.
        /// </summary>
        private void GridViewItemDropCompleted(UIElement sender, DropCompletedEventArgs e)
        {
            ResetDragDropConfig();
        }

        /// <summary>
        /// List counterpart of GridViewItemDropCompleted; the reset is the same for both views.
        /// </summary>
        private void ListViewItemDropCompleted(UIElement sender, DropCompletedEventArgs e)
        {
            ResetDragDropConfig();
        }

        /// <summary>
        /// InitializeComponent()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2309")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;

            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///gemini_ui/src/view/gallery/DocumentBrowser.xaml");
            global::Microsoft.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Microsoft.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Nested);
        }

        /// <summary>
        /// Hooks each XAML element to its handlers by connection id; ids with no case are ignored.
        /// Grid items (StackPanel) and list items (RelativePanel) share the pointer, drop and tap
        /// handlers, but each has its own drag-over and drop-completed handlers.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2309")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Connect(int connectionId, object target) {
            switch(connectionId)
            {
                case 1:
                    // The root panel gets the browser-level drag handlers, which run only when no
                    // item handled the event, plus Loaded and Unloaded.
                    global::Microsoft.UI.Xaml.Controls.RelativePanel element1 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.RelativePanel>(target);
                    ((global::Microsoft.UI.Xaml.UIElement)element1).Drop += this.DocumentBrowserDropHandler;
                    ((global::Microsoft.UI.Xaml.UIElement)element1).DragEnter += this.DocumentBrowserDragEnter;
                    ((global::Microsoft.UI.Xaml.UIElement)element1).DragOver += this.DocumentBrowserDragOverHandler;
                    ((global::Microsoft.UI.Xaml.UIElement)element1).DragLeave += this.DocumentBrowserDragLeaveHandler;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element1).Loaded += this.DocumentBrowserLoaded;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)element1).Unloaded += this.DocumentBrowserUnloaded;
                    break;  
                case 2:
                    // Stores a Style resource so code can reach it by field.
                    this.DocumentNameTextStyle = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Style>(target);
                    break;
                case 7:
                    // The grid presenter; its ItemClick forwards to DocumentTapped through
                    // GridViewPresenterItemClick.
                    this._gridViewPresenter = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)this._gridViewPresenter).ItemClick += this.GridViewPresenterItemClick;
                    break;
                case 8:
                    // The list presenter, hooked the same way through ListViewPresenterItemClick.
                    this._listViewPresenter = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    ((global::Microsoft.UI.Xaml.Controls.ListViewBase)this._listViewPresenter).ItemClick += this.ListViewPresenterItemClick;
                    break;
                case 10:
                    // Root of each list item: tap, press-to-drag timing, drag start,
                    // drop-completed, drag-over and drop.
                    global::Microsoft.UI.Xaml.UIElement element10 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.RelativePanel>(target);
                    element10.Tapped += this.DocumentTapped;
                    element10.PointerPressed += this.PresenterItemPointerPressed;
                    element10.PointerCanceled += this.PresenterItemPointerLostOrCancelled;
                    // Capture loss and release cancel the pending drag in the same way as a
                    // cancelled pointer.
                    element10.PointerCaptureLost += this.PresenterItemPointerLostOrCancelled;
                    element10.PointerReleased += this.PresenterItemPointerLostOrCancelled;
                    element10.DragStarting += this.ListViewItemDragStarting;
                    element10.DropCompleted += this.ListViewItemDropCompleted;
                    element10.DragOver += this.ListViewItemDragOverHandler;
                    element10.Drop += this.ItemPresenterDropHandler;
                    break;
                case 11:
                    ((global::Microsoft.UI.Xaml.UIElement)global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.RelativePanel>(target)).Tapped += this.OverlayBeneathCheckboxTapped;
                    break;
                case 13:
                    ((global::Microsoft.UI.Xaml.UIElement)global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target)).Tapped += this.ContextualMenuTappedGrid;
                    break;
                case 22:
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target)).Click += this.ContextualMenuTapped;
                    break;
                case 26:
                    // Batch-selection checkbox; checking and unchecking each go to their own
                    // handler.
                    global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox element26 = global::WinRT.CastExtensions.As<global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)element26).Checked += this.BatchOperationsDocumentSelectCheckboxChecked;
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)element26).Unchecked += this.BatchOperationsDocumentSelectCheckboxUnchecked;
                    break;
                case 28:
                    // Root of each grid item; its DragStarting goes to
                    // DocumentBrowserHandleDragStarting, not the list handler.
                    global::Microsoft.UI.Xaml.UIElement element28 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                    element28.PointerPressed += this.PresenterItemPointerPressed;
                    element28.PointerCanceled += this.PresenterItemPointerLostOrCancelled;
                    element28.PointerCaptureLost += this.PresenterItemPointerLostOrCancelled;
                    element28.PointerReleased += this.PresenterItemPointerLostOrCancelled;
                    element28.Drop += this.ItemPresenterDropHandler;
                    element28.DragOver += this.GridViewItemDragOverHandler;
                    // Grid and list items use different drag-start handlers.
                    element28.DragStarting += this.DocumentBrowserHandleDragStarting;
                    element28.DropCompleted += this.GridViewItemDropCompleted;
                    element28.Tapped += this.DocumentTapped;
                    break;
                case 30:
                    ((global::Microsoft.UI.Xaml.UIElement)global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target)).Tapped += this.ContextualMenuTappedGrid;
                    break;
                case 31:
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target)).Click += this.ContextualMenuTapped;
                    break;
                case 41:
                    ((global::Microsoft.UI.Xaml.UIElement)global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.RelativePanel>(target)).Tapped += this.CheckboxOuterContainerBoxTapped;
                    break;
                case 42:
                    ((global::Microsoft.UI.Xaml.UIElement)global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.RelativePanel>(target)).Tapped += this.OverlayBeneathCheckboxTapped;
                    break;
                case 43:
                    global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox element43 = global::WinRT.CastExtensions.As<global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox>(target);
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)element43).Checked += this.BatchOperationsDocumentSelectCheckboxChecked;
                    ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)element43).Unchecked += this.BatchOperationsDocumentSelectCheckboxUnchecked;
                    break;
            }
            // Marks the content as loaded so InitializeComponent won't load it again.
            this._contentLoaded = true;
        }

        /// <summary>
        /// GetBindingConnector(int connectionId, object target)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2309")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            // The x:Bind classes of the XAML compiler (DocumentBrowser_obj1/obj10/obj28_Bindings) are not
            // built here (README); the items bind through DocumentBrowser.xaml's {Binding}s, so no binding connector.
            return null;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2309")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static partial class XamlBindingSetters
        {
            /// <summary>
            /// Each setter assigns a bound value to one property; when the value is null and a
            /// fallback string is given, XamlBindingHelper.ConvertValue turns that string into the
            /// target type first.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(global::Microsoft.UI.Xaml.Controls.ItemsControl obj, object value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(object), targetNullValue);
                }
                obj.ItemsSource = value;
            }
            public static void Set_Microsoft_UI_Xaml_FrameworkElement_FocusVisualPrimaryBrush(global::Microsoft.UI.Xaml.FrameworkElement obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }
                obj.FocusVisualPrimaryBrush = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Control_BorderBrush(global::Microsoft.UI.Xaml.Controls.Control obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }
                obj.BorderBrush = value;
            }
            public static void Set_Microsoft_UI_Xaml_FrameworkElement_Tag(global::Microsoft.UI.Xaml.FrameworkElement obj, object value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(object), targetNullValue);
                }
                obj.Tag = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton obj, global::System.Nullable<bool> value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    // For IsChecked the fallback string converts to bool, so a null binding can
                    // still produce true or false.
                    value = (bool)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(bool), targetNullValue);
                }
                obj.IsChecked = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Panel_Background(global::Microsoft.UI.Xaml.Controls.Panel obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }
                obj.Background = value;
            }
            /// <summary>
            /// Non-nullable value types such as bool, double and Visibility take no fallback, since
            /// their value cannot be null.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_UIElement_CanDrag(global::Microsoft.UI.Xaml.UIElement obj, bool value)
            {
                obj.CanDrag = value;
            }
            public static void Set_Microsoft_UI_Xaml_UIElement_Opacity(global::Microsoft.UI.Xaml.UIElement obj, double value)
            {
                obj.Opacity = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_RelativePanel_BorderBrush(global::Microsoft.UI.Xaml.Controls.RelativePanel obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }
                obj.BorderBrush = value;
            }
            public static void Set_Microsoft_UI_Xaml_Automation_AutomationProperties_AutomationId(global::Microsoft.UI.Xaml.DependencyObject obj, string value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    // String properties use the fallback text as is, with no conversion.
                    value = (string)targetNullValue;
                }
                global::Microsoft.UI.Xaml.Automation.AutomationProperties.SetAutomationId(obj, value);
            }
            public static void Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(global::Microsoft.UI.Xaml.DependencyObject obj, string value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    value = (string)targetNullValue;
                }
                global::Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(obj, value);
            }
            public static void Set_Microsoft_UI_Xaml_UIElement_Visibility(global::Microsoft.UI.Xaml.UIElement obj, global::Microsoft.UI.Xaml.Visibility value)
            {
                obj.Visibility = value;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_Control_Background(global::Microsoft.UI.Xaml.Controls.Control obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue)
            {
                if (value == null && targetNullValue != null) {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }
                obj.Background = value;
            }
        }
    }
}
