/*
 * Presents a bridge font collection as a read-only observable list. Count and the indexer read
 * straight through to the wrapped collection, and setting an element throws. Listeners hear of
 * changes only through the Add and Reset notifications this class raises itself.
 */
using gemini_uwp_bridge;
using System;
using System.Collections.Specialized;

namespace gemini_ui
{
    public class FontItemObservableList : ImmutableObservableList
    {
        readonly gemini_uwp_bridge.FontCollectionItemData _collection;
        private readonly BridgeContainer _bridgeContainer;

        public FontItemObservableList(
            BridgeContainer bridgeContainer,
            gemini_uwp_bridge.FontCollectionItemData collection)
        {
            _bridgeContainer = bridgeContainer;

            // The lambda b == null is passed to FontBrowserBridge, and construction fails when
            // that call returns true.
            if (_bridgeContainer.FontBrowserBridge(b => b == null))
                throw new ArgumentNullException("bridge");

            _collection = collection ?? throw new ArgumentNullException(nameof(collection));
        }

        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        void FontAdded(object sender)
        {
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add));
        }

        /// <summary>
        /// Read from the collection on every access, so no size is cached here.
        /// </summary>
        public override int Count => _collection.NumberOfFonts;

        public override int IndexOf(object value)
        {
            if (_bridgeContainer.FontBrowserBridge(b => b == null))
                return -1;

            // The index comes from the item itself rather than from a search of this list. Any
            // other value type gives -1.
            if (value is FontFamilyItemData f)
                return f.GetFontIndex();
            else
                return -1;

        }
        public override object this[int index] { get => _collection.FontAtIndex(index); set => throw new NotSupportedException(); }

        /// <summary>
        /// A Reset notification makes bound views query Count and the indexer again.
        /// </summary>
        public void Reset()
        {
            var args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
            CollectionChanged?.Invoke(this, args);
        }
    }
}
