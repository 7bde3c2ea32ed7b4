/*
 * Presents one color collection, identified by its guid, to the palettes view. Guid and Name
 * resolve the guid to the collection's current index on every read. They return null when that
 * lookup yields no collection. The constructor builds swatch, multi-color swatch and theme child
 * providers and hooks their CollectionChanged events. A change in any child recomputes
 * TotalNumberOfColors and IsShared, and each raises PropertyChanged only when its value actually
 * differs.
 */
using gemini_uwp_bridge;
using System;
using System.Collections.Specialized;
using System.ComponentModel;

namespace gemini_ui.colorPanel
{
    public sealed class PaletteDataProvider : IPalettesViewPalette, INotifyPropertyChanged
    {
        private readonly ColorLibrariesBridge _bridge;
        private readonly string _collectionGuid;
        /// <summary>
        /// Cached copies of the collection's values; they are refreshed only by the child change
        /// handlers, not on each read.
        /// </summary>
        private int _totalNumberOfColors;
        private bool _isShared;
        public event PropertyChangedEventHandler PropertyChanged;

        public string Guid => ColorLibrariesBridge.ColorCollectionAt(ColorLibrariesBridge.IndexOfCollection(_collectionGuid))?.Guid();
        public string Name => ColorLibrariesBridge.ColorCollectionAt(ColorLibrariesBridge.IndexOfCollection(_collectionGuid))?.Name();
        public PaletteSwatchesProvider Swatches { get; private set; }
        public PaletteMultiColorSwatchesProvider MultiColorSwatches { get; private set; }
        public PaletteThemesProvider Themes { get; private set; }

        public int TotalNumberOfColors
        {
            get
            {
                return _totalNumberOfColors;
            }
            set
            {
                // Equal values return early, so bindings see no redundant change notifications.
                if (_totalNumberOfColors == value)
                {
                    return;
                }

                _totalNumberOfColors = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TotalNumberOfColors)));
            }
        }

        public bool IsShared
        {
            get
            {
                return _isShared;
            }
            set
            {
                if (_isShared == value)
                {
                    return;
                }

                _isShared = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsShared)));
            }
        }

        public PaletteDataProvider(ColorLibrariesBridge bridge, string collectionGuid)
        {
            _bridge = bridge;
            _collectionGuid = collectionGuid;

            // Each child receives the collection's index as resolved at construction time, while
            // this class keeps the guid and re-resolves it on each lookup.
            Swatches = new PaletteSwatchesProvider(_bridge, ColorLibrariesBridge.IndexOfCollection(_collectionGuid));
            MultiColorSwatches = new PaletteMultiColorSwatchesProvider(_bridge, ColorLibrariesBridge.IndexOfCollection(_collectionGuid));
            Themes = new PaletteThemesProvider(_bridge, ColorLibrariesBridge.IndexOfCollection(_collectionGuid));

            // The handlers capture only this weak reference, so the children's events hold no
            // strong reference back to this provider; once it has been collected, the handlers do
            // nothing.
            var weakRef = new WeakReference<PaletteDataProvider>(this);
            Swatches.CollectionChanged += delegate (object sender, NotifyCollectionChangedEventArgs e)
            {
                if (weakRef.TryGetTarget(out var target))
                {
                    target.TotalNumberOfColors = target.GetTotalNumberOfColors();
                    target.IsShared = target.GetIsShared();
                }
            };

            MultiColorSwatches.CollectionChanged += delegate (object sender, NotifyCollectionChangedEventArgs e)
            {
                if (weakRef.TryGetTarget(out var target))
                {
                    target.TotalNumberOfColors = target.GetTotalNumberOfColors();
                    target.IsShared = target.GetIsShared();
                }
            };

            Themes.CollectionChanged += delegate (object sender, NotifyCollectionChangedEventArgs e)
            {
                if (weakRef.TryGetTarget(out var target))
                {
                    target.TotalNumberOfColors = target.GetTotalNumberOfColors();
                    target.IsShared = target.GetIsShared();
                }
            };

            // The backing fields are set directly, so construction raises no PropertyChanged.
            _totalNumberOfColors = GetTotalNumberOfColors();
            _isShared = GetIsShared();
        }

        private int GetTotalNumberOfColors()
        {
            // When the lookup yields no collection, 0 is reported instead of dereferencing null.
            ColorCollection collection = ColorLibrariesBridge.ColorCollectionAt(ColorLibrariesBridge.IndexOfCollection(_collectionGuid));
            return (collection == null) ? 0 : collection.TotalNumberOfColors();
        }

        private bool GetIsShared()
        {
            ColorCollection collection = ColorLibrariesBridge.ColorCollectionAt(ColorLibrariesBridge.IndexOfCollection(_collectionGuid));
            // A missing collection counts as not shared.
            return (collection == null) ? false : collection.IsShared();
        }
    }
}
