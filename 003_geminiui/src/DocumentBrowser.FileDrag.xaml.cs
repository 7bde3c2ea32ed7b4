// DocumentBrowser's grid-item drag start of another version (drags the document out as a file), moved here
// from DocumentBrowser.xaml.cs. Left out of the build (README): the members it uses (Document.StorageFile,
// the kStorage*/kDrag*/kAppWindowId keys, DisplayDragInformation, GetStreamFromBitmapImageAsync,
// AssetType.GetDescription) exist in no part; DocumentBrowser.DragAndThumbnails.cs's DocumentBrowserHandleDragStarting is the
// grid drag start that the grid item now attaches.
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
        #nullable enable
        /// <summary>
        /// A drag starts only when no drag is under way: the dragged item, the item under the drag
        /// and the dragging flag must all be clear. If they are not, the event is left untouched.
        /// </summary>
        private async void GridViewItemDragStarting(UIElement sender, DragStartingEventArgs e)
        {
            try
            {
                if (_draggedItem == null
                && _dragOverItem == null
                && _isDraggingItem == false)
                {
                    // The sender is recorded and DraggedItemSelectedEvent is raised before any
                    // awaited work, so listeners learn of the drag at once.
                    _draggedItem = sender;
                    DraggedItemSelectedEvent?.Invoke(_draggedItem);

                    // The flag is set before the first await, so a second DragStarting that
                    // arrives during the awaits fails the check above.
                    _isDraggingItem = true;

                    #nullable disable
                    // The panel's Tag holds the item's index in Documents as text, so Tag "3"
                    // selects Documents[3]. A Tag that is not an integer throws, and the catch
                    // below ends the handler.
                    int itemIndex = int.Parse((sender as StackPanel).Tag.ToString());

                    // The deferral keeps the drag operation open across the awaits below until
                    // Complete is called.
                    var request = e.GetDeferral();
                    var file = await Documents[itemIndex].StorageFile;
                    // With no file, the data package gets no items or properties, and the deferral
                    // is completed with the package empty.
                    if (file != null)
                    {
                        e.Data.Properties.FileTypes.Add(file.FileType);
                        e.Data.SetStorageItems(new List<IStorageItem> { file });

                        // The thumbnail is used twice: as the package's thumbnail stream and as
                        // the drag visual, placed at the pointer's position over the sender.
                        var rfc = RandomAccessStreamReference.CreateFromStream(await Documents[itemIndex].ThumbnailRendition.GetStreamFromBitmapImageAsync());
                        e.Data.Properties.Thumbnail = rfc;
                        e.DragUI.SetContentFromBitmapImage(Documents[itemIndex].ThumbnailRendition, e.GetPosition(sender));

                        // These custom properties give a drop target the file, its index, its
                        // source (the document browser), its content kind (an asset) and its asset
                        // type's description.
                        e.Data.Properties.Add(kStorageFile, file);
                        e.Data.Properties.Add(kDragSourceIndex, itemIndex);
                        e.Data.Properties.Add(kStorageType, kStorageTypeDocumentBrowser);
                        e.Data.Properties.Add(kStorageContentType, kStorageContentTypeAsset);
                        e.Data.Properties.Add(kDragAssetType, ((AssetType)Documents[itemIndex].Type).GetDescription());

                        var view = ApplicationView.GetForCurrentView();
                        e.Data.Properties.Add(kAppWindowId, view.Id.ToString());

                        await DisplayDragInformation();
                    }
                    request.Complete();
                }
            }
            catch (Exception exc)
            {
                // do nothing
            }
        }
    }
}
