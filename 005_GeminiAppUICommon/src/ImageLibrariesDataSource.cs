/*
 * Keeps an observable list of image collections, plus the images of one selected collection, in
 * step with the native image library bridge so UI controls can bind to them. The constructor loads
 * every collection, subscribes to the bridge's add/remove events and starts with no selection.
 * Each event handler applies its change directly on the UI thread, or otherwise queues it on the
 * dispatcher, so the observable collections are only changed from the UI thread. Setting
 * SelectedImageCollectionGuid rebuilds the selected data source and raises the change event; the
 * finalizer unsubscribes and detaches.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace GeminiAppUICommon;

/// <summary>
/// Handlers receive the data source itself, so they read the new SelectedImageCollection from the
/// sender.
/// </summary>
public delegate void SelectedImageCollectionDataSourceChangedHandler(ImageLibrariesDataSource sender);

public class ImageLibrariesDataSource
{
    /// <summary>
    /// An empty string means no selection; the field starts as null until the constructor assigns
    /// the empty string.
    /// </summary>
    private string _selectedImageCollectionGuid;
    private readonly ImageLibrariesBridge _imageLibrariesBridge;

    // Event

    public event SelectedImageCollectionDataSourceChangedHandler SelectedImageCollectionDataSourceChangedEvent;

    // Properties
    public ObservableCollection<ImageCollectionItemData> ImageCollections { get; private set; }
    public ImageCollectionDataSource SelectedImageCollection { get; private set; }

    public string SelectedImageCollectionGuid
    {
        get => _selectedImageCollectionGuid;
        set
        {
            // Assigning the same guid again does nothing: no rebuild and no event.
            if (value != _selectedImageCollectionGuid)
            {
                _selectedImageCollectionGuid = value;
                if (_selectedImageCollectionGuid == "")
                {
                    SelectedImageCollection = null;
                }
                else
                {
                    // The guid is resolved to a bridge index. If no collection exists at that
                    // index, the selection becomes null while the guid stays set.
                    SelectedImageCollection = CreateImageCollectionDataSource(ImageLibrariesBridge.IndexOfCollection(_selectedImageCollectionGuid));
                }

                // Raised only after SelectedImageCollection is replaced, so subscribers see the
                // new value.
                SelectedImageCollectionDataSourceChangedEvent?.Invoke(this);
            }
        }
    }

    public ImageLibrariesDataSource()
    {
        _imageLibrariesBridge = new ImageLibrariesBridge();
        var collections = ImageLibrariesBridge.GetAllImageCollections();
        // A null result from the bridge yields an empty list rather than a null property.
        ImageCollections = collections != null ?
            new ObservableCollection<ImageCollectionItemData>(collections) :
            new ObservableCollection<ImageCollectionItemData>();

        // These subscriptions are undone in the same order by the finalizer.
        _imageLibrariesBridge.AttachImageContextEventListeners();
        _imageLibrariesBridge.AddedImageCollectionEvent += CollectionAdded;
        _imageLibrariesBridge.RemovedImageCollectionEvent += CollectionRemoved;
        _imageLibrariesBridge.AddedImageEvent += ImageAdded;
        _imageLibrariesBridge.RemovedImageEvent += ImageRemoved;

        // The field is still null here, so the empty string counts as a change: the setter runs,
        // leaves SelectedImageCollection null and raises the event before anyone has subscribed.
        SelectedImageCollectionGuid = "";
    }

    ~ImageLibrariesDataSource()
    {
        _imageLibrariesBridge.AddedImageCollectionEvent -= CollectionAdded;
        _imageLibrariesBridge.RemovedImageCollectionEvent -= CollectionRemoved;
        _imageLibrariesBridge.AddedImageEvent -= ImageAdded;
        _imageLibrariesBridge.RemovedImageEvent -= ImageRemoved;
        _imageLibrariesBridge.DetachImageContextEventListeners();
    }

    /// <summary>
    /// Returns null when the bridge has no collection at the index; otherwise pairs the collection
    /// with a fresh observable list of its images.
    /// </summary>
    private ImageCollectionDataSource CreateImageCollectionDataSource(int collectionIndex)
    {
        var collection = ImageLibrariesBridge.ImageCollectionAt(collectionIndex);
        if (collection == null) return null;

        var images = ImageLibrariesBridge.GetAllImages(collectionIndex);
        ObservableCollection<ImageItemData> imagesCollection = images != null ?
            new ObservableCollection<ImageItemData>(images) :
            new ObservableCollection<ImageItemData>();
        return new ImageCollectionDataSource(collection, imagesCollection);
    }

    private void CollectionAddedAtPosition(ImageCollectionPosition collectionPosition)
    {
        // The bridge index doubles as the insert position, so this list must mirror the bridge's
        // ordering. For example, index 2 inserts before the current third entry.
        ImageCollections.Insert(collectionPosition.CollectionIndex, ImageLibrariesBridge.ImageCollectionAt(collectionPosition.CollectionIndex));
    }

    private async void CollectionAdded(object sender, ImageCollectionPosition collectionPosition)
    {
        // Managed thread ids are compared to decide whether the UI list may be touched right away.
        if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
        {
            CollectionAddedAtPosition(collectionPosition);
        } 
        else
        {
            // Off the UI thread, the same update is queued at normal priority and awaited.
            await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                CollectionAddedAtPosition(collectionPosition);
                return true;
            });
        }
    }

    private void CollectionRemovedAtPosition(ImageCollectionPosition collectionPosition)
    {
        // This check must come before RemoveAt, because the index is only valid for the entry
        // being removed. A selected collection is cleared first, which raises the change event.
        if (ImageCollections[collectionPosition.CollectionIndex].Guid == SelectedImageCollectionGuid)
            SelectedImageCollectionGuid = "";
            
        ImageCollections.RemoveAt(collectionPosition.CollectionIndex);
    }

    private async void CollectionRemoved(object sender, ImageCollectionPosition collectionPosition)
    {
        if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
        {
            CollectionRemovedAtPosition(collectionPosition);
        } 
        else
        {
            await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                CollectionRemovedAtPosition(collectionPosition);
                return true;
            });
        }
    }

    private void ImageAddedAtPosition(ImagePosition position)
    {
        ImageCollectionItemData collection = ImageLibrariesBridge.ImageCollectionAt(position.CollectionIndex);
        if (collection == null) return;

        // The entry is replaced with fresh data from the bridge, which raises a replace
        // notification so bound views refresh that collection.
        ImageCollections[position.CollectionIndex] = collection;
        // Image lists are only kept for the selected collection; changes to other collections just
        // refresh their entry.
        if (collection.Guid == SelectedImageCollectionGuid)
        {
            ImageItemData image = ImageLibrariesBridge.ImageAtIndex(position.ImageIndex, position.CollectionIndex);
            if (image != null)
            {
                // The bridge's image index is used as the insert position, so the selected list
                // must match the bridge's image order.
                SelectedImageCollection.Images.Insert(position.ImageIndex, image);
            }
        }
    }

    /// <summary>
    /// Uses the same UI-thread dispatch pattern as the collection handlers.
    /// </summary>
    private async void ImageAdded(object sender, ImagePosition imagePosition)
    {
        if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
        {
            ImageAddedAtPosition(imagePosition);
        }
        else
        {
            await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                ImageAddedAtPosition(imagePosition);
                return true;
            });
        }
    }

    private void ImageRemovedAtPosition(ImagePosition position)
    {
        ImageCollectionItemData collection = ImageLibrariesBridge.ImageCollectionAt(position.CollectionIndex);
        if (collection == null) return;

        ImageCollections[position.CollectionIndex] = collection;
        if (collection.Guid == SelectedImageCollectionGuid)
        {
            // Removes by the bridge's index without re-reading the image, relying on both lists
            // having the same order.
            SelectedImageCollection.Images.RemoveAt(position.ImageIndex);
        }
    }

    private async void ImageRemoved(object sender, ImagePosition imagePosition)
    {
        if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
        {
            ImageRemovedAtPosition(imagePosition);
        }
        else
        {
            await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                ImageRemovedAtPosition(imagePosition);
                return true;
            });

        }
    }
}
