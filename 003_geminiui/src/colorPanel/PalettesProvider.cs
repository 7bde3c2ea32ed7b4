/*
 * Exposes one color collection from ColorLibrariesBridge as a read-only observable list for a grid
 * view. The base class builds a fresh view item on every index read, maps view items back to
 * indexes by Guid, and raises CollectionChanged when a bridge add or remove event names its
 * collection index. The two sealed subclasses differ in which bridge data they read, regular or
 * multi-color swatches, and which bridge events they listen to. Each subclass subscribes through a
 * weak reference, so the bridge's events do not keep a provider alive.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using gemini_uwp_bridge;

namespace gemini_ui.colorPanel
{
    /// <summary>
    /// Provides a view of a list of color swatches or multi color swatches for display in a GridView
    /// </summary>
    /// <typeparam name="T">The type of the ViewModel items that this provider will display. Either PalettesViewSwatch or PalettesViewMultiColorSwatch</typeparam>
    public abstract class PalettesProvider<T> : ImmutableObservableList
    {
        protected readonly ColorLibrariesBridge _bridge;
        /// <summary>
        /// Position of the shown collection; it selects the data read and filters which bridge
        /// events become CollectionChanged notifications.
        /// </summary>
        protected readonly int _collectionIndex;

        /// <summary>
        /// Creates and returns an object for the specified List index
        /// </summary>
        /// <param name="index">The list index used to access the underlying data</param>
        /// <returns>A new T object representing the underlying data at index</returns>
        protected abstract T CreatePalettesViewItem(int index);

        /// <summary>
        /// Gets the index for the specified object value
        /// </summary>
        /// <param name="swatch">The string Guid of the object value to find</param>
        /// <returns>The index of the underlying data object, or -1 if the object value is not found.</returns>
        [SuppressMessage("Minor Code Smell", "S4059:GUIDs should be valid", Justification = "IsGUIDValid ensures that the guid is valid.")]
        protected abstract int GetPaletteIndex(string swatch);

        /// <summary>
        /// Each read builds a new view item from the current data, so two reads of one index give
        /// different objects; writes throw NotSupportedException.
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S3354:Empty setters should be annotated with 'UnsupportedOperationException'", Justification = "This is a read-only class")]
        [SuppressMessage("Minor Code Smell", "S2292:Trivial properties should be auto-implemented", Justification = "Immutable\'value\' used instead")]
        public override object this[int index]
        {
            get
            {
                return CreatePalettesViewItem(index);
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Subscribe to this event to be notified when the ColorLibrariesBridge has updated the underlying data
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S3330:Lists \'Set\' methods should not return void", Justification = "Required for event")]
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Looked up again on every access, so Count and items read whatever collection sits at
        /// that index at the time of the call.
        /// </summary>
        protected ColorCollection CurrentCollection
        {
            get
            {
                return ColorLibrariesBridge.ColorCollectionAt(_collectionIndex);
            }
        }

        /// <summary>
        /// Matching is by Guid rather than by reference, which lets the grid find freshly built
        /// items; anything not implementing IPalettesViewId, including null, gives -1.
        /// </summary>
        public override int IndexOf(object value)
        {
            IPalettesViewId item = value as IPalettesViewId;

            if (item != null)
            {
                return GetPaletteIndex(item.Guid);
            }

            return -1;
        }

        public PalettesProvider(ColorLibrariesBridge bridge, int collectionIndex)
        {
            _bridge = bridge;
            _collectionIndex = collectionIndex;
        }

        /// <summary>
        /// Events for other collections are ignored, so several providers can listen to one bridge.
        /// The Add notification reads this[paletteIndex], so it must run after the new swatch is in
        /// the collection; e.g. a swatch added at index 3 raises Add with the item now at index 3.
        /// </summary>
        protected void AddCollection(int collectionIndex, int paletteIndex)
        {
            if (_collectionIndex == collectionIndex)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, this[paletteIndex], paletteIndex));
            }
        }

        /// <summary>
        /// Raised only for this provider's collection; the notification carries the removed
        /// position, and its item argument is a new object, not a view item built from the removed
        /// swatch.
        /// </summary>
        protected void RemoveCollection(int collectionIndex, int paletteIndex)
        {
            if (_collectionIndex == collectionIndex)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new object(), paletteIndex));
            }
        }
    }

    /// <summary>
    /// A wrapper for the regular color swatches collections
    /// </summary>
    public sealed class PaletteSwatchesProvider : PalettesProvider<PalettesViewSwatch>
    {
        /// <summary>
        /// Read live from the bridge on each call.
        /// </summary>
        public override int Count
        {
            get
            {
                return CurrentCollection.NumberOfSwatches();
            }
        }

        public PaletteSwatchesProvider(ColorLibrariesBridge bridge, int collectionIndex) : base(bridge, collectionIndex)
        {
            // The lambdas capture only a weak reference, so the bridge does not keep the provider
            // from being collected; after collection the handlers stay attached but do nothing.
            var weakContainer = new WeakReference<PaletteSwatchesProvider>(this);

            bridge.AddedColorSwatchEvent += (sender, e) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                {
                    container.AddedColorSwatchEvent(sender, e);
                }
            };

            bridge.RemovedColorSwatchEvent += (sender, e) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                {
                    container.RemovedColorSwatchEvent(sender, e);
                }
            };
        }

        /// <summary>
        /// Copies the swatch's Guid and Color into a new view item; that Guid is what IndexOf later
        /// uses to find it.
        /// </summary>
        protected override PalettesViewSwatch CreatePalettesViewItem(int index)
        {
            ColorSwatch swatch = CurrentCollection.SwatchAtIndex(index); 
            return new PalettesViewSwatch()
            {
                Guid = swatch.Guid(),
                Color = swatch.Color()
            };
        }

        [SuppressMessage("Minor Code Smell", "S4059:GUIDs should be valid", Justification = "IsGUIDValid ensures that the guid is valid.")]
        protected override int GetPaletteIndex(string guid)
        {
            return CurrentCollection.IndexOfSwatch(guid);
        }

        /// <summary>
        /// Forwards the bridge's collection and swatch index to AddCollection, which drops events
        /// for other collections.
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S1172:Unused method parameters should be removed", Justification = "sender required to be a ColorLibraryBridge.")]
        private void AddedColorSwatchEvent(object sender, ColorSwatchPosition e)
        {
            AddCollection(e.CollectionIndex, e.SwatchIndex);
        }

        [SuppressMessage("Minor Code Smell", "S1172:Unused method parameters should be removed", Justification = "sender required to be a ColorLibraryBridge.")]
        private void RemovedColorSwatchEvent(object sender, ColorSwatchPosition e)
        {
            RemoveCollection(e.CollectionIndex, e.SwatchIndex);
        }
    }

    /// <summary>
    /// A wrapper for the multi color swatches collections
    /// </summary>
    public sealed class PaletteMultiColorSwatchesProvider : PalettesProvider<PalettesViewSwatch>
    {
        /// <summary>
        /// Counts multi-color swatches, not regular ones, in the same collection.
        /// </summary>
        public override int Count
        {
            get
            {
                return CurrentCollection.NumberOfMultiColorSwatches();
            }
        }

        public PaletteMultiColorSwatchesProvider(ColorLibrariesBridge bridge, int collectionIndex) : base(bridge, collectionIndex)
        {
            // Same weak subscription as the regular provider, against the multi-color add and
            // remove events.
            var weakContainer = new WeakReference<PaletteMultiColorSwatchesProvider>(this);

            bridge.AddedMultiColorSwatchEvent += (sender, e) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                {
                    container.AddedMultiColorSwatchEvent(sender, e);
                }
            };

            bridge.RemovedMultiColorSwatchEvent += (sender, e) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                {
                    container.RemovedMultiColorSwatchEvent(sender, e);
                }
            };
        }

        /// <summary>
        /// Reads the multi-color list but builds the same PalettesViewSwatch type from the swatch's
        /// Guid and Color.
        /// </summary>
        protected override PalettesViewSwatch CreatePalettesViewItem(int index)
        {
            ColorSwatch swatch = CurrentCollection.MultiColorSwatchAtIndex(index);
            return new PalettesViewSwatch()
            {
                Guid = swatch.Guid(),
                Color = swatch.Color()
            };
        }

        /// <summary>
        /// Looks the Guid up among multi-color swatches only.
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S4059:GUIDs should be valid", Justification = "IsGUIDValid ensures that the guid is valid.")]
        protected override int GetPaletteIndex(string guid)
        {
            return CurrentCollection.IndexOfMultiColorSwatch(guid);
        }

        /// <summary>
        /// Multi-color adds and removes pass through the same collection-index filter in the base
        /// class.
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S1172:Unused method parameters should be removed", Justification = "sender required to be a ColorLibraryBridge.")]
        private void AddedMultiColorSwatchEvent(object sender, ColorSwatchPosition e)
        {
            AddCollection(e.CollectionIndex, e.SwatchIndex);
        }

        [SuppressMessage("Minor Code Smell", "S1172:Unused method parameters should be removed", Justification = "sender required to be a ColorLibraryBridge.")]
        private void RemovedMultiColorSwatchEvent(object sender, ColorSwatchPosition e)
        {
            RemoveCollection(e.CollectionIndex, e.SwatchIndex);
        }
    }
}
