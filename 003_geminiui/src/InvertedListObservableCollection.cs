using System.Collections.ObjectModel;

namespace gemini_ui
{
    /// <summary>
    /// ObservableCollection wrapper that index (or position) is inverted, which means [0] is the lastest item in the list.
    /// </summary>
    /// <typeparam name="T">Type of items in the list.</typeparam>
    internal sealed class InvertedListObservableCollection<T> : ObservableCollection<T>
    {
        // HELPER

        /// <summary>
        /// Return the inverted position index of the given position index.
        /// </summary>
        private int GetInvertedListIndex(int index)
        {
            // Maps a position to its mirror; with Count 5, index 0 gives 4 and index 4 gives 0.
            return Count - index - 1;
        }

        public new T this[int index]
        {
            get { return this.Items[GetInvertedListIndex(index)]; }
            set { this.Items[GetInvertedListIndex(index)] = value; }
        }

        public new void CopyTo(T[] array, int index)
        {
            // Copies the items in inverted order, starting at the given array position.
            for (int i = 0; i < Count; i++)
                array[index + i] = this[i];
        }

        public new int IndexOf(T item)
        {
            // A missing item gives base -1, which is returned as -1.
            int baseIndex = base.IndexOf(item);
            return baseIndex < 0 ? -1 : GetInvertedListIndex(baseIndex);
        }

        public new void RemoveAt(int index)
        {
            base.RemoveAt(GetInvertedListIndex(index));
        }

        public new void Insert(int index, T item)
        {
            // Adding 1 places the item after the mirrored slot, so it sits at inverted position
            // index. With Count 3, Insert(0) gives base index 3, which is the new end.
            base.Insert(GetInvertedListIndex(index) + 1, item);
        }

        public new void Add(T item)
        {
            // New items go to the front of the underlying list, which makes them last in inverted
            // order. This hides the base method, so callers typed as ObservableCollection still
            // append to the end.
            base.Insert(0, item);
        }
    }
}
