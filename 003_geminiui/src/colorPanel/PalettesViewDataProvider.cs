/*
 * Exposes the bridge's color collections as a read-only observable list of PaletteDataProvider
 * objects. Count and IndexOf ask the bridge directly, while providers are created lazily on first
 * indexing and cached by position. Bridge add and remove events shift that cache to keep it
 * aligned with collection positions, then raise CollectionChanged. These subscriptions are strong
 * delegates to this object, so DetachEvents must be called to release it from the bridge.
 */
using gemini_uwp_bridge;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace gemini_ui.colorPanel
{
    public sealed class PalettesViewDataProvider : ImmutableObservableList
    {
        private ColorLibrariesBridge _bridge;
        private List<PaletteDataProvider> _paletteDataProviders;

        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        public override object this[int index]
        {
            get
            {
                // The cache grows on demand: with two cached entries, reading index 4 pads the
                // cache with nulls to five entries, and only slot 4 gets a provider.
                while (_paletteDataProviders.Count <= index)
                {
                    _paletteDataProviders.Add(null);
                }

                if (_paletteDataProviders[index] == null)
                {
                    _paletteDataProviders[index] = new PaletteDataProvider(_bridge, ColorLibrariesBridge.ColorCollectionAt(index).Guid());
                }

                return _paletteDataProviders[index];
            }

            // Setting is not supported because this is an ImmutableObservableList
            set
            {
                throw new NotSupportedException();
            }
        }

        public override int Count
        {
            get
            {
                if (_bridge == null)
                {
                    return 1;
                }

                return ColorLibrariesBridge.NumColorCollections();
            }
        }

        public override int IndexOf(object value)
        {
            if (value is PaletteDataProvider paletteDataProvider)
            {
                // Looks the provider's guid up in the bridge instead of searching the cache, so
                // the answer reflects the current order; anything that is not a provider gives -1.
                return ColorLibrariesBridge.IndexOfCollection(paletteDataProvider.Guid);
            }

            return -1;
        }

        public PalettesViewDataProvider(ColorLibrariesBridge colorLibrariesBridge)
        {
            _bridge = colorLibrariesBridge;
            _paletteDataProviders = new List<PaletteDataProvider>();

            _bridge.AddedColorCollectionEvent += this.AddedColorCollectionEvent;
            _bridge.RemovedColorCollectionEvent += this.RemovedColorCollectionEvent;
        }

        public void DetachEvents()
        {
            _bridge.AddedColorCollectionEvent -= this.AddedColorCollectionEvent;
            _bridge.RemovedColorCollectionEvent -= this.RemovedColorCollectionEvent;
        }

        /// <summary>
        /// The cache entry at the removed index is dropped so later entries shift down with the
        /// collections; the removed item is passed as a placeholder object.
        /// </summary>
        private void RemovedColorCollectionEvent(object sender, ColorCollectionPosition e)
        {
            var action = NotifyCollectionChangedAction.Remove;
            // An index past the cache end was never materialized, so there is nothing to drop.
            if (e.CollectionIndex >= 0 && e.CollectionIndex < _paletteDataProviders.Count)
            {
                _paletteDataProviders.RemoveAt(e.CollectionIndex);
            }
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, new object(), e.CollectionIndex));
        }

        private void AddedColorCollectionEvent(object sender, ColorCollectionPosition e)
        {
            var action = NotifyCollectionChangedAction.Add;
            int idx = e.CollectionIndex;
            // Inserting a null keeps later cached providers at their collections' new positions;
            // with three cached entries and an addition at 1, entries 1 and 2 move to 2 and 3. An
            // index at or past the cache end inserts nothing, and the indexer pads instead.
            if (idx >= 0 && idx < _paletteDataProviders.Count)
            {
                _paletteDataProviders.Insert(idx, null);
            }
            // Reading the indexer creates the provider for the new collection so it can be sent as
            // the added item.
            var item = this[idx];
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, item, idx));
        }
    }
}
