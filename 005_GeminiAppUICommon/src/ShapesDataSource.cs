/*
 * Keeps the observable lists that a shapes view binds to in step with a native shapes bridge. The
 * constructor and ReloadRecentShapes build placeholder ShapeItem lists. Background tasks then
 * fetch each shape's data from the bridge and write it on the UI thread through a dispatcher
 * queue, stopping on cancellation. Init subscribes to bridge events for added, removed, changed
 * and moved collections and shapes. Each handler applies its change directly when it is already on
 * the UI thread and queues it otherwise. Selection is driven by a collection guid string, and the
 * selection calls forward to the bridge with click analytics data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using gemini_ui;
using gemini_uwp_bridge;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.UI;
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Signature of SelectedShapeCollectionDataSourceChangedEvent; the source itself is passed so
    /// that handlers can read SelectedShapeCollection after the change.
    /// </summary>
    public delegate void SelectedShapeCollectionDataSourceChangedHandler(ShapesDataSource source);
    /// <summary>
    /// The shape data source is offering the prepared data for ShapesView - being a library of collections containing shapes.
    /// The indexes in the source library have one offset. The first item is a title "my library" to be displayed in the UX.
    /// This service offers shape collections and the selected shape collection versus the library indexing. The shape collection container string 
    /// (empty or containing the current collection guid) belongs to the shapes view model and bound to the view state.
    /// </summary>
    public class ShapesDataSource
    {
        /// <summary>
        /// Gives access to the bridge instance for event subscription and selection calls;
        /// read-only queries go through the static ShapesBridge members instead.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Holds only the most recently created source, because RestartShapesLoading and
        /// StartRecentShapesLoading both overwrite it. StopShapeLoadingThreads therefore cancels
        /// whichever loader started last.
        /// </summary>
        private CancellationTokenSource _tokenSource;
        /// <summary>
        /// Copy of the token of _tokenSource, passed to the background loaders and checked again
        /// inside their dispatched jobs.
        /// </summary>
        private CancellationToken _token;
        /// <summary>
        /// Offset added to a bridge collection index to get the position in ShapeCollections; the
        /// code only ever assigns 0 to it. Example: bridge index 3 maps to list position 3 + 0 = 3.
        /// </summary>
        private int _librarySectionIndex;
        /// <summary>
        /// Backing field, where the empty string means no collection is selected. It starts as null
        /// until Init assigns "".
        /// </summary>
        private string _selectedShapeCollectionGuid;
        /// <summary>
        /// Raised at the end of every SelectedShapeCollectionGuid assignment, including when the
        /// value did not change.
        /// </summary>
        public event SelectedShapeCollectionDataSourceChangedHandler SelectedShapeCollectionDataSourceChangedEvent;
        /// <summary>
        /// Raised after an event handler has applied a bridge change directly on the UI thread.
        /// </summary>
        public event RefreshViewHandler RefreshViewEvent;
        /// <summary>
        /// When non-empty, item 0 is the library section title and the collections follow it. After
        /// construction the bridge event handlers change it in place, so bound views get insert,
        /// remove, replace and move notifications.
        /// </summary>
        public ObservableCollection<IShapeCollectionItem> ShapeCollections { get; private set; }
        /// <summary>
        /// Rebuilt for each non-empty guid. It is null when nothing is selected or when the bridge
        /// has no collection at the resolved index.
        /// </summary>
        public ShapeCollectionItem SelectedShapeCollection { get; private set; }
        /// <summary>
        /// Created on the first successful recent-shapes build and kept afterwards; later reloads
        /// replace only its Shapes list.
        /// </summary>
        public ShapeCollectionItem RecentShapesCollection { get; private set; }
        public string SelectedShapeCollectionGuid
        {
            get
            {
                return _selectedShapeCollectionGuid;
            }

            set
            {
                // Equal values skip the rebuild, so reassigning the current guid does not restart
                // loading but still raises the event below.
                if (value != _selectedShapeCollectionGuid)
                {
                    _selectedShapeCollectionGuid = value;
                    // Clearing the selection drops the item but does not cancel a loader already
                    // running for it; StopShapeLoadingThreads does that.
                    if (_selectedShapeCollectionGuid == "")
                    {
                        SelectedShapeCollection = null;
                    }
                    else
                    {
                        // The guid is resolved to a bridge index, placeholders are built for that
                        // collection, and then RestartShapesLoading fills them in the background.
                        // The order matters because the loader writes into
                        // SelectedShapeCollection.Shapes.
                        SelectedShapeCollection = CreateShapeCollectionDataSource(ShapesBridge.GetIndexOfCollection(_selectedShapeCollectionGuid));
                        RestartShapesLoading();
                    }
                }
                SelectedShapeCollectionDataSourceChangedEvent?.Invoke(this);
            }
        }

        /// <summary>
        /// The bridge is queried only when the shapes feature is enabled. Otherwise
        /// ShapeCollections stays empty and RecentShapesCollection stays null.
        /// </summary>
        public ShapesDataSource(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            List<IShapeCollectionItem> collectionItems = new List<IShapeCollectionItem>();
            ShapeCollections = new ObservableCollection<IShapeCollectionItem>();
            if (FeatureAvailabilityBridge.ShapesEnabled())
            {
                ShapeCollectionItemData[] shapeCollections = ShapesBridge.GetAllLibraryShapeCollections();
                if (shapeCollections != null && shapeCollections.Length > 0)
                {
                    if (shapeCollections.Length > 0)
                    {
                        // The title is added only when at least one collection exists, which
                        // matches CollectionRemovedAtPosition dropping it once no collection
                        // remains. Example: 3 library collections give 4 items, with the title at
                        // 0 and the collections at 1 to 3.
                        collectionItems.Add(new ShapeCollectionSectionTitleItem(LocalizationUtils.GetLocalizedString("GEM_SHAPE_VIEW_LIBRARY_SECTION")));
                        _librarySectionIndex = 0;
                    }
                    for (int i = 0; i < shapeCollections.Length; i++)
                    {
                        // These items carry only counts, guids, names and the shared flag;
                        // per-shape placeholders are built later, when a collection is selected.
                        ShapeCollectionItem shapeCollection = new ShapeCollectionItem(shapeCollections[i].NumberOfShapes, shapeCollections[i].Guid, shapeCollections[i].Name, shapeCollections[i].IsShared);
                        collectionItems.Add(shapeCollection);
                    }
                    // Replaces the empty collection created above, before any caller can hold a
                    // reference to it.
                    ShapeCollections = new ObservableCollection<IShapeCollectionItem>(collectionItems);
                }
                // Builds the recent placeholders and starts loading them, so a recent loader may
                // already be running when the constructor returns.
                ReloadRecentShapes();
            }
        }

        /// <summary>
        /// Does nothing when no loader has been started or the source was already stopped.
        /// Otherwise it cancels the token seen by the running tasks and their queued jobs, then
        /// asks the bridge to cancel its own loading.
        /// </summary>
        public void StopShapeLoadingThreads()
        {
            if(_tokenSource != null)
            {
                _tokenSource.Cancel();
                _tokenSource.Dispose();
                // Nulling the field makes a second call a no-op.
                _tokenSource = null;
                ShapesBridge.CancelLoadingShapes();
            }
        }

        /// <summary>
        /// Creates a fresh token source without cancelling the previous one. The loader runs only
        /// when the selected guid resolves to a non-negative bridge index, and it fills
        /// SelectedShapeCollection.Shapes, which the setter has just rebuilt.
        /// </summary>
        public void RestartShapesLoading()
        {
            _tokenSource = new CancellationTokenSource();
            _token = _tokenSource.Token;
            int index = ShapesBridge.GetIndexOfCollection(_selectedShapeCollectionGuid);
            if (index >= 0)
            {
                LoadShapesAsync(SelectedShapeCollection.Shapes, index, _token);
            }
        }

        /// <summary>
        /// Skipped when no recent collection could be read from the bridge, since there is then no
        /// list to fill.
        /// </summary>
        public void StartRecentShapesLoading()
        {
            if (RecentShapesCollection == null)
                return;
            _tokenSource = new CancellationTokenSource();
            _token = _tokenSource.Token;
            LoadRecentShapesAsync(RecentShapesCollection.Shapes, _token);
        }

        /// <summary>
        /// Runs on a thread-pool task. For each index it fetches the data from the bridge, and a
        /// job on the UI dispatcher copies the values onto the placeholder at that index and marks
        /// it loaded. The list instance is captured, so a reload that replaces
        /// RecentShapesCollection.Shapes leaves an older loader writing to the old list.
        /// </summary>
        private void LoadRecentShapesAsync(ObservableCollection<ShapeItem> shapes, CancellationToken token)
        {
            // Passing the token to Task.Run also keeps the task from starting if the token is
            // already cancelled.
            Task.Run(async () =>
            {
                int numberOfShapes = shapes.Count;

                for (int i = 0; i < numberOfShapes; ++i)
                {
                    // Checked before each fetch, so a cancel stops the loop at the next index.
                    if (token.IsCancellationRequested)
                        break;
                    ShapeItemData shapeItemData = null;
                    shapeItemData = ShapesBridge.GetRecentShapeAt(i);
                    // A null result leaves that placeholder with ShapeItemLoaded false and its
                    // loading colour.
                    if (shapeItemData != null)
                    {
                        DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                        FuncToExecute jobQueue = new FuncToExecute(() =>
                        {

                            // Checked again on the UI thread, because cancellation can happen
                            // between queueing the job and running it.
                            if (token.IsCancellationRequested)
                                return true;

                            shapes[i].Path = shapeItemData.Path;
                            shapes[i].Height = shapeItemData.Height;
                            shapes[i].Width = shapeItemData.Width;
                            shapes[i].LastModified = shapeItemData.LastModified;
                            shapes[i].ThumbnailPath = shapeItemData.ThumbnailPath;
                            shapes[i].ShapeItemLoaded = true;

                            return true;
                        });
                        // The loop awaits each enqueue before fetching the next index, so the
                        // updates are queued one at a time in index order.
                        await dispatcherQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
                    }
                }
            }, token);
        }

        /// <summary>
        /// Follows the same pattern as the recent loader, for the collection at bridge index
        /// cIndex. It adds one guard: the shape count taken at the start must still match the
        /// bridge's count for that collection.
        /// </summary>
        private void LoadShapesAsync(ObservableCollection<ShapeItem> shapes, int cIndex, CancellationToken token)
        {
            Task.Run(async () =>
            {
                int numberOfShapes = shapes.Count;

                for (int i = 0; i < numberOfShapes; ++i)
                {
                    // A differing count means a shape was added or removed and the indexes have
                    // shifted. Example: the loader starts with 10 shapes, one is removed so the
                    // bridge reports 9, and the loop stops rather than write the data for index i
                    // onto the wrong placeholder.
                    if (token.IsCancellationRequested || (numberOfShapes != ShapesBridge.GetNumberOfShapesInCollectionAtIndex(cIndex)))
                        break;

                    ShapeItemData shapeItemData = null;
                    shapeItemData = ShapesBridge.GetShapeAt(i, cIndex);
                    if (shapeItemData != null)
                    {
                        DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                        FuncToExecute jobQueue = new FuncToExecute(() =>
                        {

                            // Repeated on the UI thread, where ShapeAddedAtPosition or
                            // ShapeRemovedAtPosition may have changed the list after this job was
                            // queued.
                            if (token.IsCancellationRequested || numberOfShapes != ShapesBridge.GetNumberOfShapesInCollectionAtIndex(cIndex))
                                return true;

                            shapes[i].Path = shapeItemData.Path;
                            shapes[i].Height = shapeItemData.Height;
                            shapes[i].Width = shapeItemData.Width;
                            shapes[i].LastModified = shapeItemData.LastModified;
                            shapes[i].ThumbnailPath = shapeItemData.ThumbnailPath;
                            shapes[i].ShapeItemLoaded = true;

                            return true;
                        });
                        await dispatcherQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
                    }
                }
            }, token);
        }

        /// <summary>
        /// Must run before the handlers below can receive anything. The bridge's shape context
        /// listeners are attached first, and then every collection, shape and recent-shapes event
        /// is routed to this instance.
        /// </summary>
        public void Init()
        {
            _bridgeContainer.ShapesBridge((bridge) =>
            {
                bridge.AttachShapeContextEventListeners();
                bridge.AddedShapeCollectionEvent += CollectionAdded;
                bridge.RemovedShapeCollectionEvent += CollectionRemoved;
                bridge.ChangedShapeCollectionEvent += CollectionUpdated;
                bridge.MoveShapeCollectionEvent += CollectionMoved;
                bridge.AddedShapeEvent += ShapeAdded;
                bridge.RemovedShapeEvent += ShapeRemoved;
                bridge.MovedShapeEvent += ShapeMoved;
                bridge.RecentShapeCollectionChangedEvent += RecentCollectionChanged;
            });
            // Leaves no collection selected and raises
            // SelectedShapeCollectionDataSourceChangedEvent. Because the backing field starts as
            // null, the first Init always takes the clearing branch.
            SelectedShapeCollectionGuid = "";
        }

        /// <summary>
        /// Mirrors Init in reverse order: the handlers are removed before the context listeners are
        /// detached. It does not stop running loaders.
        /// </summary>
        public void DeInit()
        {
            _bridgeContainer.ShapesBridge((bridge) =>
            {
                bridge.AddedShapeCollectionEvent -= CollectionAdded;
                bridge.RemovedShapeCollectionEvent -= CollectionRemoved;
                bridge.ChangedShapeCollectionEvent -= CollectionUpdated;
                bridge.MoveShapeCollectionEvent -= CollectionMoved;
                bridge.AddedShapeEvent -= ShapeAdded;
                bridge.RemovedShapeEvent -= ShapeRemoved;
                bridge.MovedShapeEvent -= ShapeMoved;
                bridge.RecentShapeCollectionChangedEvent -= RecentCollectionChanged;
                bridge.DetachShapeContextEventListeners();
            });
        }

        // Basic shape methods
        public string[] GetBasicShapeItemImagePaths()
        {
            // Bridge collection 0 is read here as the basic-shape set, and the array gets one
            // thumbnail path per shape in bridge order. Example: 5 shapes give paths for indexes 0
            // to 4.
            var itemsCount = ShapesBridge.GetShapeCollectionAt(0).NumberOfShapes;
            var imagePaths = new string[itemsCount];
            for (int i = 0; i < itemsCount; i++)
            {
                imagePaths[i] = ShapesBridge.GetShapeAt(i, 0).ThumbnailPath;
            }
            return imagePaths;
        }

        public void SetSelectedBasicShape(BasicShapePreset preset, AsyncProgressBridge asyncProgress)
        {
            // Forwards the call to the bridge with analytics tagged as a basic-shape click;
            // progress is reported through asyncProgress.
            _bridgeContainer.ShapesBridge((bridge) =>
            {
                bridge.SetSelectedBasicShape(preset, createShapeSelectionAnalyticsData(true), asyncProgress);
            });
        }

        // Recent shape methods
        public void SelectRecentShapeAtIndex(int index, AsyncProgressBridge asyncProgress)
        {
            // Recent shapes are also tagged as basic-shape clicks in analytics. The index is a
            // position in the bridge's recent list, the same order used to build
            // RecentShapesCollection.Shapes.
            _bridgeContainer.ShapesBridge((bridge) =>
            {
                bridge.SetSelectedRecentShape(index, createShapeSelectionAnalyticsData(true), asyncProgress);
            });
        }

        // Own shape methods
        public void SetSelectedShape(string collectionGuid, string shapeGuid, AsyncProgressBridge asyncProgress)
        {
            // Only this selection path tags analytics as an own-shape click. Here the shape is
            // named by its collection guid and shape guid rather than by an index.
            _bridgeContainer.ShapesBridge((bridge) =>
            {
                bridge.ShapeSelected(collectionGuid, shapeGuid, createShapeSelectionAnalyticsData(false), asyncProgress);
            });
        }

        public void SetPolygonShapeVerticesCount(int vertexCount, AsyncProgressBridge asyncProgress)
        {
            // The vertex count change is sent through the bridge's async call and is counted as a
            // basic-shape click.
            _bridgeContainer.ShapesBridge((bridge) =>
            {
                bridge.SetPolygonShapeVerticesCountAsync(vertexCount, createShapeSelectionAnalyticsData(true), asyncProgress);
            });
        }

        public ShapePosition SelectedShapePostition()
        {
            // Uses the container's generic overload so that the bridge's result is returned to the
            // caller.
            return _bridgeContainer.ShapesBridge<ShapePosition>((bridge) =>
            {
                return bridge.SelectedShapePosition();
            });
        }

        public void ReloadRecentShapes()
        {
            // The order matters: the placeholders are rebuilt first so that the loader fills the
            // new list.
            CreateRecentShapeCollectionDataSource();
            StartRecentShapesLoading();
        }

        private void CreateRecentShapeCollectionDataSource()
        {
            ShapeCollectionItemData recentShapes = ShapesBridge.GetRecentShapeCollection();
            // When the bridge has no recent collection, the previous RecentShapesCollection and
            // its list are kept unchanged.
            if (recentShapes == null)
                return;

            int numberOfRecentShapes = recentShapes.NumberOfShapes;
            ShapeItem[] shapes = new ShapeItem[numberOfRecentShapes];
            for (int i = 0; i < numberOfRecentShapes; ++i)
            {
                // Each placeholder carries only the bridge source plus a loading colour; the
                // loader later fills in path, size, date and thumbnail. The colours cycle every 8
                // items through i % 8. Example: i = 10 gives 2, which is a Gray200 tile.
                ShapeItem shapeItem = new ShapeItem(ShapesBridge.GetRecentShapeSourceAt(i))
                {
                    ShapeLoadingColor = UpdateColorForShapesContainer(i % 8),
                    ShapeItemLoaded = false
                };
                shapes[i] = shapeItem;
            }
            ObservableCollection<ShapeItem> shapesCollection = shapes != null ? new ObservableCollection<ShapeItem>(shapes) : new ObservableCollection<ShapeItem>();
            // The existing item is kept and only its Shapes list is swapped, so anyone holding
            // RecentShapesCollection sees the new list. Its count, guid and name stay as they were
            // at the first build.
            if (RecentShapesCollection == null)
            {
                ShapeCollectionItem shapeCollection = new ShapeCollectionItem(recentShapes.NumberOfShapes, recentShapes.Guid, recentShapes.Name, recentShapes.IsShared);
                RecentShapesCollection = shapeCollection;
                RecentShapesCollection.Shapes = shapesCollection;
            }
            else
            {
                RecentShapesCollection.Shapes = shapesCollection;
            }
        }

        /// <summary>
        /// Returns null when the bridge has no collection at collectionIndex. The placeholder count
        /// comes from GetNumberOfShapesInCollectionAtIndex, the same value LoadShapesAsync compares
        /// against to detect changes.
        /// </summary>
        private ShapeCollectionItem CreateShapeCollectionDataSource(int collectionIndex)
        {
            ShapeCollectionItemData selectedShapes = ShapesBridge.GetShapeCollectionAt(collectionIndex);
            if (selectedShapes == null)
                return null;

            int numberOfSelectedCollectionShapes = ShapesBridge.GetNumberOfShapesInCollectionAtIndex(collectionIndex);
            ShapeItem[] shapes = new ShapeItem[numberOfSelectedCollectionShapes];
            for (int i = 0; i < numberOfSelectedCollectionShapes; ++i)
            {
                ShapeItem shapeItem = new ShapeItem(ShapesBridge.GetShapeSourceAt(i, collectionIndex))
                {
                    ShapeLoadingColor = UpdateColorForShapesContainer(i % 8),
                    ShapeItemLoaded = false
                };
                shapes[i] = shapeItem;
            }
            ObservableCollection<ShapeItem> shapesCollection = shapes != null ? new ObservableCollection<ShapeItem>(shapes) : new ObservableCollection<ShapeItem>();
            ShapeCollectionItem shapeCollection = new ShapeCollectionItem(selectedShapes.NumberOfShapes, selectedShapes.Guid, selectedShapes.Name, selectedShapes.IsShared)
            {
                Shapes = shapesCollection
            };

            return shapeCollection;
        }

        /// <summary>
        /// The list position is the bridge index plus _librarySectionIndex. Example: with an empty
        /// list and index 1, the title is added at 0 and the collection is inserted at 1.
        /// </summary>
        private void CollectionAddedAtPosition(ShapeCollectionPosition collectionPosition)
        {
            ShapeCollectionItemData shapeCollectionData = ShapesBridge.GetShapeCollectionAt(collectionPosition.CollectionIndex);
            ShapeCollectionItem collectionDataSource = new ShapeCollectionItem(shapeCollectionData.NumberOfShapes, shapeCollectionData.Guid, shapeCollectionData.Name, shapeCollectionData.IsShared);
            // The title comes back here after CollectionRemovedAtPosition removed it together with
            // the last collection.
            if (ShapeCollections.Count == 0) 
            {
                // insert section title for shape collections section
                ShapeCollections.Add(new ShapeCollectionSectionTitleItem(LocalizationUtils.GetLocalizedString("GEM_SHAPE_VIEW_LIBRARY_SECTION")));
            }
            // Insert shifts the item that held this position, and all later items, one place down.
            ShapeCollections.Insert(collectionPosition.CollectionIndex + _librarySectionIndex, collectionDataSource);
        }

        /// <summary>
        /// This is async void because it is an event handler. Bridge events may arrive on any
        /// thread, while list changes are applied on the UI thread: directly when already there,
        /// through the dispatcher queue otherwise. The locals hold the values the queued lambda
        /// captures.
        /// </summary>
        private async void CollectionAdded(object sender, ShapeCollectionPosition collectionPosition)
        {
            ShapesDataSource shapesDataSource = this;
            ShapeCollectionPosition thePosition = collectionPosition;
            // Compares managed thread IDs to decide whether the handler already runs on the UI
            // thread.
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                shapesDataSource.CollectionAddedAtPosition(thePosition);
                RefreshViewHandler data = shapesDataSource.RefreshViewEvent;
                if (data != null)
                    data();
            }
            else
            {
                // In this branch RefreshViewEvent is not raised; only the list's own change
                // notifications reach the view.
                DispatcherQueueObject dispq = new DispatcherQueueObject();
                FuncToExecute jobQueue = new FuncToExecute(() =>
                {
                    shapesDataSource.CollectionAddedAtPosition(thePosition);
                    return true;
                });
                await dispq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
            }
        }

        private void CollectionRemovedAtPosition(ShapeCollectionPosition collectionPosition)
        {
            // Clearing the selection first sets SelectedShapeCollection to null and raises the
            // change event before the item leaves the list.
            if ((ShapeCollections[collectionPosition.CollectionIndex + _librarySectionIndex] as ShapeCollectionItem).Guid == SelectedShapeCollectionGuid) 
            {
                SelectedShapeCollectionGuid = ""; 
            }
            ShapeCollections.RemoveAt(collectionPosition.CollectionIndex + _librarySectionIndex);
            // Example: removing A from [title, A] leaves [title] with Count 1, so the title is
            // removed too and the list becomes empty.
            if (ShapeCollections.Count < 2)
            {
                ShapeCollections.RemoveAt(0); // remove library section title if no collections
            }
        }

        /// <summary>
        /// Uses the same thread dispatch as CollectionAdded.
        /// </summary>
        private async void CollectionRemoved(object sender, ShapeCollectionPosition collectionPosition)
        {
            ShapesDataSource shapesDataSource = this;
            ShapeCollectionPosition thePosition = collectionPosition;
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                shapesDataSource.CollectionRemovedAtPosition(thePosition);
                RefreshViewHandler data = shapesDataSource.RefreshViewEvent;                
                if (data != null)
                    data();
            }
            else
            {
                DispatcherQueueObject dispq = new DispatcherQueueObject();
                FuncToExecute jobQueue = new FuncToExecute(() =>
                {
                    shapesDataSource.CollectionRemovedAtPosition(thePosition);
                    return true;
                });
                await dispq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
            }
        }

        /// <summary>
        /// A new item replaces the old one at the same position, so the list reports a replace
        /// rather than having the old item's fields mutated.
        /// </summary>
        private void CollectionUpdatedAtPosition(ShapeCollectionPosition collectionPosition)
        {
            ShapeCollectionItemData collectionItemData = ShapesBridge.GetShapeCollectionAt(collectionPosition.CollectionIndex);
            ShapeCollectionItem collectionDataSource = new ShapeCollectionItem(collectionItemData.NumberOfShapes, collectionItemData.Guid, collectionItemData.Name, collectionItemData.IsShared);
            ShapeCollections[collectionPosition.CollectionIndex + _librarySectionIndex] = collectionDataSource;
        }

        private async void CollectionUpdated(object sender, ShapeCollectionPosition collectionPosition)
        {
            ShapesDataSource shapesDataSource = this;
            ShapeCollectionPosition thePosition = collectionPosition;
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                shapesDataSource.CollectionUpdatedAtPosition(thePosition);
                RefreshViewHandler data = shapesDataSource.RefreshViewEvent;
                if (data != null)
                    data();
            }
            else
            {
                DispatcherQueueObject dispq = new DispatcherQueueObject();
                FuncToExecute jobQueue = new FuncToExecute(() =>
                {
                    shapesDataSource.CollectionUpdatedAtPosition(thePosition);
                    return true;
                });
                await dispq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
            }
        }

        /// <summary>
        /// Negative indexes are ignored. Both indexes get the same offset, so the title stays at
        /// position 0.
        /// </summary>
        private void CollectionMovedAtPosition(ShapeCollectionPosition fromPosition, ShapeCollectionPosition toPosition)
        {
            int fromIndex = fromPosition.CollectionIndex;
            int toIndex = toPosition.CollectionIndex;

            if (fromIndex < 0 || toIndex < 0)
                return;

            ShapeCollections.Move(fromIndex + _librarySectionIndex, toIndex + _librarySectionIndex);
        }

        /// <summary>
        /// Both positions are copied into locals so that the queued lambda can capture them.
        /// </summary>
        private async void CollectionMoved(object sender, ShapeCollectionPosition fromPosition, ShapeCollectionPosition toPosition)
        {
            ShapesDataSource shapesDataSource = this;
            ShapeCollectionPosition thePosition = fromPosition;
            ShapeCollectionPosition position = toPosition;
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                shapesDataSource.CollectionMovedAtPosition(thePosition, position);
                RefreshViewHandler data = shapesDataSource.RefreshViewEvent;                if (data != null)
                    data();
            }
            else
            {
                DispatcherQueueObject dispq = new DispatcherQueueObject();
                FuncToExecute jobQueue = new FuncToExecute(() =>
                {
                    shapesDataSource.CollectionMovedAtPosition(thePosition, position);
                    return true;
                });
                await dispq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
            }
        }

        /// <summary>
        /// Refreshes the collection tile so that its shape count is current. A fully built
        /// ShapeItem is inserted into the open list only when that collection is the selected one;
        /// other collections have no shape list to update.
        /// </summary>
        private void ShapeAddedAtPosition(ShapePosition position)
        {
            ShapeCollectionItemData collectionItemData = ShapesBridge.GetShapeCollectionAt(position.CollectionIndex);
            if (collectionItemData == null)
                return;

            ShapeCollectionItem collectionDataSource = new ShapeCollectionItem(collectionItemData.NumberOfShapes, collectionItemData.Guid, collectionItemData.Name, collectionItemData.IsShared);

            ShapeCollections[position.CollectionIndex + _librarySectionIndex] = collectionDataSource;

            if (collectionDataSource.Guid == SelectedShapeCollectionGuid)
            {
                ShapeItemData shapeItemData = ShapesBridge.GetShapeAt(position.ShapeIndex, position.CollectionIndex);
                // Unlike the placeholders, this item is created with all its data, so no loader is
                // needed for it.
                ShapeItem shapeDataSource = new ShapeItem(shapeItemData.Guid, shapeItemData.Name, shapeItemData.Path, shapeItemData.ThumbnailPath, shapeItemData.LastModified, shapeItemData.Width, shapeItemData.Height);
                SelectedShapeCollection.Shapes.Insert(position.ShapeIndex, shapeDataSource);
            }
        }

        private async void ShapeAdded(object sender, ShapePosition shapePosition)
        {
            ShapesDataSource shapesDataSource = this;
            ShapePosition thePosition = shapePosition;
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                shapesDataSource.ShapeAddedAtPosition(thePosition);
                RefreshViewHandler data = shapesDataSource.RefreshViewEvent;                if (data != null)
                    data();
            }
            else
            {
                DispatcherQueueObject dispq = new DispatcherQueueObject();
                FuncToExecute jobQueue = new FuncToExecute(() =>
                {
                    shapesDataSource.ShapeAddedAtPosition(thePosition);
                    return true;
                });
                await dispq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
            }
        }

        /// <summary>
        /// Updates the tile count, then removes the shape at the same index from the open list only
        /// when its collection is the selected one.
        /// </summary>
        private void ShapeRemovedAtPosition(ShapePosition position)
        {
            ShapeCollectionItemData collectionItemData = ShapesBridge.GetShapeCollectionAt(position.CollectionIndex);
            if (collectionItemData == null)
                return;

            ShapeCollectionItem collectionDataSource = new ShapeCollectionItem(collectionItemData.NumberOfShapes, collectionItemData.Guid, collectionItemData.Name, collectionItemData.IsShared);

            ShapeCollections[position.CollectionIndex + _librarySectionIndex] = collectionDataSource;

            if (collectionDataSource.Guid == SelectedShapeCollectionGuid)
            {
                SelectedShapeCollection.Shapes.RemoveAt(position.ShapeIndex);
            }
        }

        private async void ShapeRemoved(object sender, ShapePosition shapePosition)
        {
            ShapesDataSource shapesDataSource = this;
            ShapePosition thePosition = shapePosition;
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                shapesDataSource.ShapeRemovedAtPosition(thePosition);
                RefreshViewHandler data = shapesDataSource.RefreshViewEvent;                if (data != null)
                    data();
            }
            else
            {
                DispatcherQueueObject dispq = new DispatcherQueueObject();
                FuncToExecute jobQueue = new FuncToExecute(() =>
                {
                    shapesDataSource.ShapeRemovedAtPosition(thePosition);
                    return true;
                });
                await dispq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
            }
        }

        /// <summary>
        /// Only fromPosition.CollectionIndex is used. The tile of that collection is refreshed and,
        /// if it is selected, the shape moves between the two indexes within the same list.
        /// </summary>
        private void ShapeMovedFromPositionToPosition(ShapePosition fromPosition, ShapePosition toPosition)
        {
            ShapeCollectionItemData collectionItemData = ShapesBridge.GetShapeCollectionAt(fromPosition.CollectionIndex);
            if (collectionItemData == null)
                return;

            ShapeCollectionItem collectionDataSource = new ShapeCollectionItem(collectionItemData.NumberOfShapes, collectionItemData.Guid, collectionItemData.Name, collectionItemData.IsShared);

            ShapeCollections[fromPosition.CollectionIndex + _librarySectionIndex] = collectionDataSource;

            if (collectionDataSource.Guid == SelectedShapeCollectionGuid)
            {
                SelectedShapeCollection.Shapes.Move(fromPosition.ShapeIndex, toPosition.ShapeIndex);
            }
        }

        private async void ShapeMoved(object sender, ShapePosition fromShapePosition, ShapePosition toShapePosition)
        {
            ShapesDataSource shapesDataSource = this;
            ShapePosition thePosition1 = fromShapePosition;
            ShapePosition thePosition2 = toShapePosition;
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                shapesDataSource.ShapeMovedFromPositionToPosition(thePosition1, thePosition2);
                RefreshViewHandler data = shapesDataSource.RefreshViewEvent;                if (data != null)
                    data();
            }
            else
            {
                DispatcherQueueObject dispq = new DispatcherQueueObject();
                FuncToExecute jobQueue = new FuncToExecute(() =>
                {
                    shapesDataSource.ShapeMovedFromPositionToPosition(thePosition1, thePosition2);
                    return true;
                });
                await dispq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
            }
        }

        /// <summary>
        /// Rebuilds and reloads the recent list. Unlike the other handlers, the queued branch here
        /// also raises RefreshViewEvent.
        /// </summary>
        private async void RecentCollectionChanged(object sender)
        {
            ShapesDataSource shapesDataSource = this;
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                shapesDataSource.ReloadRecentShapes();
                RefreshViewHandler data = shapesDataSource.RefreshViewEvent;                if (data != null)
                    data();
            }
            else
            {
                DispatcherQueueObject dispq = new DispatcherQueueObject();
                FuncToExecute jobQueue = new FuncToExecute(() =>
                {
                    ReloadRecentShapes();
                    RefreshViewEvent?.Invoke();
                    return true;
                });
                await dispq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, jobQueue);
            }
        }

        /// <summary>
        /// Maps cycle positions 0 to 7 to placeholder colours from the ThemeManager resource: 0 and
        /// 1 give Gray300, 2 and 3 give Gray200, 4 and 5 give Gray100, and 6 and 7 give Gray200.
        /// Any other value gives plain gray, which callers passing i % 8 never hit.
        /// </summary>
        private Windows.UI.Color UpdateColorForShapesContainer(int index)
        {
            switch (index)
            {
                case 0:
                case 1:
                    return (((Microsoft.UI.Xaml.Application.Current.Resources)["ThemeManager"] as ThemeManager)).SpectrumGray300Brush.Color;
                case 2:
                case 3:
                    return (((Microsoft.UI.Xaml.Application.Current.Resources)["ThemeManager"] as ThemeManager)).SpectrumGray200Brush.Color;
                case 4:
                case 5:
                    return (((Microsoft.UI.Xaml.Application.Current.Resources)["ThemeManager"] as ThemeManager)).SpectrumGray100Brush.Color;
                case 6:
                case 7:
                    return (((Microsoft.UI.Xaml.Application.Current.Resources)["ThemeManager"] as ThemeManager)).SpectrumGray200Brush.Color;
                default:
                return (Colors.Gray);
            }
        }

        /// <summary>
        /// Builds the analytics payload for a selection click in the canvas workflow; true tags the
        /// click as a basic shape and false as an own shape.
        /// </summary>
        private AnalyticsViewDataModel createShapeSelectionAnalyticsData(bool isBasicShape)
        {
            return new AnalyticsViewDataModel(AnalyticsEventType.Click, isBasicShape ? AnalyticsSubcategoryType.BasicShapes : AnalyticsSubcategoryType.Shapes, AnalyticsWorkflowType.Canvas)
            {
                UIViewType = AnalyticsUIViewType.Canvas
            };
        }
    }
}
