/*
 * Builds drag previews for document items in the grid and list layouts, starts drags through a
 * dispatcher queue, and loads thumbnail renditions. Both drag-start handlers store the dragged
 * element and its index in shared fields, enlarge and fade the item's images, and render them into
 * a bitmap used as the drag image. They then put the sizes and opacity back. Thumbnail loads are
 * tracked in _requestedRendtionMap by document index, so each index has at most one load pending,
 * and the result is written onto the matching entry of Documents.
 */
using System;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System.ComponentModel;
using System.Linq;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Graphics.Imaging;

namespace gemini_ui
{
    public sealed partial class DocumentBrowser : RelativePanel, INotifyPropertyChanged
    {
        /// <summary>
        /// Grid-view drag start. The sender must be a StackPanel whose Tag holds the item index as
        /// text and whose first child RelativePanel holds a Border wrapping a Grid, with the
        /// content image at position 0 and the selection overlay at 1; any other shape throws
        /// before the deferral is taken.
        /// </summary>
        private async void DocumentBrowserHandleDragStarting(UIElement sender, DragStartingEventArgs e)
        {
            _isDraggingItem = true;
            ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
            // Only Move is offered, so a drop target cannot copy or link the item.
            e.AllowedOperations = DataPackageOperation.Move;
            _draggedItem = sender as StackPanel;
            // A Tag of "3" gives index 3, which is then passed to DraggedItemSelectedEvent
            // subscribers.
            _draggedItemIndex = int.Parse((_draggedItem as FrameworkElement).Tag.ToString());
            DraggedItemSelectedEvent?.Invoke(_draggedItemIndex);
            Border outerBorder = ((_draggedItem as StackPanel).Children[0] as RelativePanel).Children[0] as Border;
            Image imageContent = (outerBorder.Child as Grid).Children[0] as Image;
            Image selectedOverlay = (outerBorder.Child as Grid).Children[1] as Image;
            outerBorder.BorderThickness = new Thickness(2); //draw border around dragged CDO
            // The content image's set size is saved for the restore below, while the overlay's
            // rendered size is the base for the preview size.
            var imgContentWidth = imageContent.Width;
            var imgContentHeight = imageContent.Height;
            var selectedImageWidth = selectedOverlay.ActualWidth;
            var selectedImageHeight = selectedOverlay.ActualHeight;
            // The preview is the overlay's rendered size plus kGridViewDragSizeMargin on each
            // axis, e.g. a 100-wide overlay with a margin of 4 renders 104 wide.
            var renditionSize = selectedImageWidth + kGridViewDragSizeMargin;
            var renditionSizeHeight = selectedImageHeight + kGridViewDragSizeMargin;

            outerBorder.Width = renditionSize;
            outerBorder.Height = renditionSizeHeight;

            imageContent.Width = renditionSize;
            imageContent.Height = renditionSizeHeight;
            imageContent.Opacity = 0.5;
            selectedOverlay.Width = renditionSize;
            selectedOverlay.Height = renditionSizeHeight;
            selectedOverlay.Opacity = 0.8;
            // The deferral holds the drag until the awaited render finishes and DragUI content is
            // set; without it the drag would start with the default visual.
            DragOperationDeferral dragDefrl = e.GetDeferral();
            try
            {
                var rtb = new RenderTargetBitmap();
                // RenderAsync captures the Border with the enlarged sizes and reduced opacities
                // already applied, which is why those changes come first.
                await rtb.RenderAsync(outerBorder, (int)renditionSize, (int)renditionSizeHeight);
                // Pixels come back as premultiplied BGRA8, the form passed to
                // SetContentFromSoftwareBitmap.
                var bitmap = SoftwareBitmap.CreateCopyFromBuffer(
                    await rtb.GetPixelsAsync(),
                    BitmapPixelFormat.Bgra8,
                    rtb.PixelWidth,
                    rtb.PixelHeight,
                    BitmapAlphaMode.Premultiplied);
                e.DragUI.SetContentFromSoftwareBitmap(bitmap);
                rtb = null; // clear memory
            }
            catch (Exception exception)
            {
                // A failed render is only logged, and the restore and Complete below still run.
                LogUtil.LogException(ErrorCodes.ErrorRenderCDODragView, exception.Message);
            }
            // reset margin offsets back to previous sizes
            outerBorder.BorderThickness = new Thickness(0);
            imageContent.Opacity = 1;
            imageContent.Width = imgContentWidth;
            imageContent.Height = imgContentHeight;
            selectedOverlay.Opacity = 1;
            selectedOverlay.Width = selectedImageWidth;
            selectedOverlay.Height = selectedImageHeight;
            // The Border goes back to the fixed kGridViewItemRenditionBounds size, not to a saved
            // value.
            outerBorder.Width = kGridViewItemRenditionBounds;
            outerBorder.Height = kGridViewItemRenditionBounds;

            // Complete is reached on both the success and the logged-failure path.
            dragDefrl.Complete();
        }

        /// <summary>
        /// List view variant. Render failures after GetDeferral are logged and the drag proceeds
        /// without a custom preview.
        /// </summary>
        private async void DocumentBrowserListViewHandleDragStarting(UIElement sender, DragStartingEventArgs e)
        {
            // This outer try catches only ArgumentException; render failures are handled by the
            // inner catch.
            try
            {
                _isDraggingItem = true;
                ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
                e.AllowedOperations = DataPackageOperation.Move;
                _draggedItem = sender as RelativePanel;
                _draggedItemIndex = int.Parse((_draggedItem as FrameworkElement).Tag.ToString());
                DraggedItemSelectedEvent?.Invoke(_draggedItemIndex);
                // In the list layout the sender is a RelativePanel whose second child is the Grid
                // holding both images, and the border is drawn on that Grid.
                Grid imageGrid = ((_draggedItem as RelativePanel).Children[1] as Grid);
                Image imageContent = (imageGrid).Children[0] as Image;
                Image selectedOverlay = (imageGrid).Children[1] as Image;
                imageGrid.BorderThickness = new Thickness(2); //draw border around dragged CDO
                var imgContentWidth = imageContent.Width;
                var imgContentHeight = imageContent.Height;
                var selectedImageWidth = selectedOverlay.ActualWidth;
                var selectedImageHeight = selectedOverlay.ActualHeight;
                // The margin of 4 leaves room for the 2-pixel border on each side, e.g. a 60x60
                // overlay renders as 64x64.
                var renditionSize = selectedImageWidth + kListViewDragSizeMargin;
                var renditionSizeHeight = selectedImageHeight + kListViewDragSizeMargin;

                imageGrid.Width = renditionSize;
                imageGrid.Height = renditionSizeHeight;

                imageContent.Width = renditionSize;
                imageContent.Height = renditionSizeHeight;
                imageContent.Opacity = 0.5;
                selectedOverlay.Width = renditionSize;
                selectedOverlay.Height = renditionSizeHeight;
                selectedOverlay.Opacity = 0.8;
                DragOperationDeferral dragDefrl = e.GetDeferral();
                RenderTargetBitmap rtb = null;
                try
                {
                    rtb = new RenderTargetBitmap();
                    await rtb.RenderAsync(imageGrid, (int)renditionSize, (int)renditionSizeHeight);
                    var bitmap = SoftwareBitmap.CreateCopyFromBuffer(
                        await rtb.GetPixelsAsync(),
                        BitmapPixelFormat.Bgra8,
                        rtb.PixelWidth,
                        rtb.PixelHeight,
                        BitmapAlphaMode.Premultiplied);
                    e.DragUI.SetContentFromSoftwareBitmap(bitmap);
                }
                catch (Exception exception)
                {
                    LogUtil.LogException(ErrorCodes.ErrorRenderCDODragView, exception.Message);
                }
                imageGrid.BorderThickness = new Thickness(0);
                imageContent.Width = imgContentWidth;
                imageContent.Height = imgContentHeight;
                imageContent.Opacity = 1;
                selectedOverlay.Opacity = 1;
                selectedOverlay.Width = selectedImageWidth;
                selectedOverlay.Height = selectedImageHeight;
                // The Grid is reset to the fixed kListViewItemContainerBounds size rather than its
                // earlier size.
                imageGrid.Width = kListViewItemContainerBounds;
                imageGrid.Height = kListViewItemContainerBounds;
                dragDefrl.Complete();
                rtb = null; // clear memory
                imageGrid = null;
                imageContent = null;
                selectedOverlay = null;
                dragDefrl = null;
            }
            catch (ArgumentException argException)
            {
                // On an ArgumentException the sender is passed to DocumentBrowserDropHandler with
                // null event args, and the message is logged at debug level.
                DocumentBrowserDropHandler(sender, null);
                LogUtil.Debug(argException.Message);
            }
        }

        /// <summary>
        /// Starts a drag from a pointer point by queueing StartDragAsync on the sender, which must
        /// be a Panel, through DispatcherQueueObject at Normal priority instead of calling it
        /// directly.
        /// </summary>
        private async void DispatcherQueueHandler(object sender, PointerPoint pointerPoint)
        {
            DispatcherQueueHandler dispatchHandler = async () => await (sender as Panel).StartDragAsync(pointerPoint);
            DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
            FuncToExecute dispatchFunctionListToExecute = () =>
            {
                // The queued function calls the handler without awaiting it and returns true.
                dispatchHandler();
                return true;
            };
            await dispatcherQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, dispatchFunctionListToExecute);
        }

        /// <summary>
        /// Null operations are ignored, and a second request for an index already in the map is
        /// dropped while the first is pending.
        /// </summary>
        private async void RequestThumbnailRendition(int index, IAsyncOperation<WriteableBitmap> bitmap)
        {
            if (bitmap == null)
            {
                return;
            }
            if (_requestedRendtionMap.ContainsKey(index))
            {
                return;
            }
            // The entry is added before the await, so a call arriving during the load finds the
            // index already taken.
            _requestedRendtionMap.Add(index, bitmap);
            try
            {
                // If the load throws, the finally block still removes the entry and the exception
                // leaves this async void method.
                WriteableBitmap rendition = await bitmap;
                // The document list may have changed while the load was awaited, so the request's
                // current index is read back from the map and checked again before use.
                var pending = _requestedRendtionMap.FirstOrDefault(entry => entry.Value == bitmap);
                // For example, if the request sits under key 5 but Documents now has 3 entries,
                // the rendition is not written.
                if (pending.Value == bitmap && pending.Key >= 0 && pending.Key < Documents.Count)
                {
                    Documents[pending.Key].ThumbnailRendition = rendition;
                }
            }
            finally
            {
                // The entry is found by the operation reference rather than by the index passed
                // in, and removed only if still present, so a later request for that index can
                // run.
                var owned = _requestedRendtionMap.FirstOrDefault(entry => entry.Value == bitmap);
                if (owned.Value == bitmap)
                {
                    _requestedRendtionMap.Remove(owned.Key);
                }
            }
        }
    }
}
