/*
 * Presents the brush collections from the tools bridge as one flat, read-only list for a list
 * view. The order is recents first unless hidden, then local collections, then, when the library
 * section is non-empty, a localized title entry followed by the library collections. Nothing is
 * cached: the indexer, Count and IndexOf ask the bridge for section counts on every call, all
 * scoped by the same filter. AddHandlers subscribes to the bridge's add, delete and tool-change
 * events and turns them into CollectionChanged notifications, whose indices come from
 * IndexFromPosition. RemoveHandlers undoes that subscription.
 */
using gemini_uwp_bridge;
using System;
using System.Collections.Specialized;
using Windows.System;

namespace gemini_ui
{
    /// <summary>
    /// This is an observable list which contains BrushCollectionItemData entries
    /// </summary>
    public class BrushCollectionsObservableList : ImmutableObservableList
    {
        /// <summary>
        /// Every bridge lookup goes through this container, and several members treat a null bridge
        /// inside it as an empty list.
        /// </summary>
        private readonly BridgeContainer _bridgeContainer;
        /// <summary>
        /// Passed to every section query and compared with each event's position, so only events
        /// for this filter's view are forwarded.
        /// </summary>
        private BrushCollectionFilter _filter;
        /// <summary>
        /// When true, the recents section contributes no rows and its add and delete events are
        /// ignored.
        /// </summary>
        private bool _hideRecentCollection;

        public BrushCollectionsObservableList(BridgeContainer bridgeContainer, BrushCollectionFilter filter, bool hideRecentCollections = false)
        {
            _bridgeContainer = bridgeContainer;
            _filter = filter;
            _hideRecentCollection = hideRecentCollections;

            // Fails fast if the container holds no bridge at construction, though later members
            // still re-check it on each call.
            if (_bridgeContainer.ToolsBridge(bridge => bridge == null))
                throw new ArgumentNullException("bridge");
        }

        public override object this[int index]
        {
            get
            {
                // Returns null instead of throwing when no bridge is available.
                if (_bridgeContainer.ToolsBridge(bridge => bridge == null))
                    return null;

                // The recents count is forced to 0 when recents are hidden, which moves every
                // later index down. Only index 0 is served from the recents section.
                int collectionCount = _hideRecentCollection ? 0 : _bridgeContainer.ToolsBridge(bridge => bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.recents, _filter));
                if (collectionCount > 0 && index == 0)
                    return _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushCollectionAtIndex(index, (int)BrushCollectionSection.recents, _filter));

                int numNamedCollections = _bridgeContainer.ToolsBridge(bridge => bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.local, _filter));
                // Indices below local plus recents map into the local section by subtracting the
                // recents count; with 1 recent and 3 local, indices 1 to 3 become local 0 to 2.
                if ((index >= 0 && index < numNamedCollections + collectionCount))
                    return _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushCollectionAtIndex(index - collectionCount, (int)BrushCollectionSection.local, _filter));

                int numLibraryCollections = _bridgeContainer.ToolsBridge(bridge => bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.library, _filter));
                if (numLibraryCollections > 0)
                {
                    // The library title takes the slot right after the local and recents rows,
                    // hence the extra 1. Continuing the example with 2 library items, index 4
                    // gives libIndex -1 (the title), and indices 5 and 6 give library 0 and 1.
                    int libIndex = index - numNamedCollections - collectionCount - 1;
                    if (libIndex >= 0 && libIndex < numLibraryCollections)
                        return _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushCollectionAtIndex(libIndex, (int)BrushCollectionSection.library, _filter));
                    else if (libIndex == -1)
                        return new BrushCollectionSectionTitleItem(LocalizationUtils.GetLocalizedString("GEMUI_BRUSHES_VIEW_LIBRARY_SECTION"));
                }

                // Out-of-range indices, negative ones included, return null rather than throwing.
                return null;
            }
            set
            {
                // The list is read-only; changes reach it only through the bridge events.
                throw new NotSupportedException();
            }
        }

        public override int Count
        {
            get
            {
                if (_bridgeContainer.ToolsBridge(bridge => bridge == null))
                    return 0;

                (int numRecentCollections,
                    int numNamedCollections,
                    int numLibraryCollections) = _bridgeContainer.ToolsBridge(bridge => (bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.recents, _filter),
                    bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.local, _filter),
                    bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.library, _filter)));

                numRecentCollections = _hideRecentCollection ? 0 : numRecentCollections;

                // Adds one row for the library title only when the library has entries; with 1
                // recent, 3 local and 2 library collections this gives 3 + 1 + 2 + 1 = 7.
                return numNamedCollections + (numLibraryCollections > 0 ? 1 : 0) + numLibraryCollections + numRecentCollections;
            }
        }

        public override int IndexOf(object value)
        {
            if (_bridgeContainer.ToolsBridge(bridge => bridge == null))
                return -1;

            // Collections are located by GUID, so the bridge reports their current section and
            // position, which is then mapped to a flat index.
            if (value is BrushCollectionItemData brushCollection)
            {
                BrushCollectionPosition collectionPosition = _bridgeContainer.ToolsBridge(bridge => bridge.GetCollectionPositionForGuid(brushCollection.CollectionGuid, _filter));
                return IndexFromPosition(collectionPosition);
            }
            else if(value is BrushCollectionSectionTitleItem)
            {
                int numLibraryCollections = _bridgeContainer.ToolsBridge(bridge => bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.library, _filter));
                if(numLibraryCollections > 0)
                {
                    // The title's index is returned as the local section's count, with no recents
                    // count added.
                    return _bridgeContainer.ToolsBridge(bridge => bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.local, _filter));
                }
            }

            return -1;
        }

        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Pair each call with RemoveHandlers so the bridge's events stop reaching this list once
        /// it is no longer used.
        /// </summary>
        public void AddHandlers()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.AddedCollectionEvent += BrushCollectionAdded;
                bridge.DeletedCollectionEvent += BrushCollectionDeleted;
                bridge.ToolChangedEvent += ToolChanged;
            });
        }

        public void RemoveHandlers()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Tolerates a missing bridge, so teardown can still run.
                if (bridge == null)
                    return;

                bridge.AddedCollectionEvent -= BrushCollectionAdded;
                bridge.DeletedCollectionEvent -= BrushCollectionDeleted;
                bridge.ToolChangedEvent -= ToolChanged;
            });
        }

        // if the position is invalid then returns -1
        public int IndexFromPosition(BrushCollectionPosition position)
        {
            // A null position and the bridge's null-position value are both treated as invalid.
            if (position == null || position.Equals(BrushCollectionPosition.NullPosition()))
                return -1;

            // Recents and local positions are returned as their raw collection index.
            if (position.SectionIndex == (int)BrushCollectionSection.recents || position.SectionIndex == (int)BrushCollectionSection.local)
                return position.CollectionIndex;

            if (position.SectionIndex == (int)BrushCollectionSection.library)
            {
                return _bridgeContainer.ToolsBridge(bridge =>
                {
                    if (bridge == null)
                        return -1;
                    // Library positions are shifted past the local and recents rows, plus one for
                    // the title row; library index 0 with 3 local and 1 recent gives 0 + 3 + 1 + 1
                    // = 5.
                    return position.CollectionIndex + bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.local, _filter) +
                        bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.recents, _filter) + 1;
                });
            }

            return -1;
        }

        /// <summary>
        /// Uses the same formula as Count, so the two agree for the same bridge state.
        /// </summary>
        public int VisibleCount
        {
            get
            {
                if (_bridgeContainer.ToolsBridge(bridge => bridge == null))
                    return 0;

                (int numRecentCollections,
                    int numNamedCollections,
                    int numLibraryCollections) = _bridgeContainer.ToolsBridge(bridge => (bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.recents, _filter),
                    bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.local, _filter),
                    bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.library, _filter)));

                numRecentCollections = _hideRecentCollection ? 0 : numRecentCollections;

                return numNamedCollections + (numLibraryCollections > 0 ? 1 : 0) + numLibraryCollections + numRecentCollections;
            }
        }

        private void BrushCollectionAdded(object sender, CollectionChangedArgs collectionArgs)
        {
            // Events for other filters belong to another view of the same bridge and are dropped.
            if (collectionArgs.CollectionPosition.Filter != _filter)
                return;

            // Only the three known sections produce notifications; any other section index is
            // ignored.
            if (collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.library ||
                    collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.local ||
                    (collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.recents))
            {
                if (_bridgeContainer.ToolsBridge(bridge => bridge == null))
                    return;

                // Hidden recents have no rows, so their additions must not produce notifications.
                if (collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.recents && _hideRecentCollection)
                    return;

                NotifyCollectionChangedAction action = NotifyCollectionChangedAction.Add;
                int index = IndexFromPosition(collectionArgs.CollectionPosition);
                // The value sent with the notification is read back from this list at the computed
                // index.
                object value = this[index];

                // If this is the first collection in the library section, then we need to add a section header as well
                if (collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.library)
                {
                    int numLibraryCollections = _bridgeContainer.ToolsBridge(bridge => bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.library, _filter));
                    // A library count of 1 means the section has just become non-empty, so the
                    // title row appears too. It is announced first, at index - 1, so listeners
                    // insert it before the collection and the collection's index then lines up.
                    if (numLibraryCollections == 1)
                    {
                        int sectionIndex = index - 1;
                        object sectionValue = this[sectionIndex];
                        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, sectionValue, sectionIndex));
                    }
                }

                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, value, index));
            }
        }

        private void BrushCollectionDeleted(object sender, CollectionChangedArgs collectionArgs)
        {
            if (collectionArgs.CollectionPosition.Filter != _filter)
                return;

            if (collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.library ||
                    collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.local ||
                    (collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.recents))
            {
                if (_bridgeContainer.ToolsBridge(bridge => bridge == null))
                    return;

                if (collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.recents && _hideRecentCollection)
                    return;

                NotifyCollectionChangedAction action = NotifyCollectionChangedAction.Remove;
                int index = IndexFromPosition(collectionArgs.CollectionPosition);
                // The removed row is reported with a placeholder object; only the index identifies
                // it.
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, new object(), index));

                // If this was the last collection in the library section, then we need to delete the section header as well
                if (collectionArgs.CollectionPosition.SectionIndex == (int)BrushCollectionSection.library)
                {
                    int numLibraryCollections = _bridgeContainer.ToolsBridge(bridge => bridge.NumberOfBrushCollectionsInSection((int)BrushCollectionSection.library, _filter));
                    // Once the library is empty its title row, which sits just before the removed
                    // item, is removed too. This happens after the item is removed, so the index
                    // already announced for the item stays valid.
                    if (numLibraryCollections == 0)
                    {
                        int sectionIndex = index - 1;
                        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, new object(), sectionIndex));
                    }
                }
            }
        }

        private void ToolChanged(object sender, ToolArgs toolArgs)
        {
            // The recent collection list and the named collection list both can change
            // if the tool is changed
            if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolIsBrushTool()))
            {
                Reset();
            }
        }

        /// <summary>
        /// Tells listeners to discard what they hold and re-read Count and the indexer.
        /// </summary>
        public void Reset()
        {
            NotifyCollectionChangedAction action = NotifyCollectionChangedAction.Reset;
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, null, -1));
        }
    }
}
