/*
 * Base for read-only lists exposed through IObservableList, with a simple enumerator. Subclasses
 * supply the indexer, Count, IndexOf and CollectionChanged; Contains, CopyTo and enumeration are
 * built on those, while Add, Clear, Insert, Remove, RemoveAt and SyncRoot throw
 * NotImplementedException.
 */
using System;
using System.Collections;

namespace gemini_ui
{
    public class ImmutableObservableListEnumerator : IEnumerator
    {
        private ImmutableObservableList _list;
        private int _index;

        public object Current
        {
            get
            {
                // Reads the list's indexer on each access, so it reflects the list's current
                // contents rather than a snapshot.
                return _list[_index];
            }
        }

        public ImmutableObservableListEnumerator(ImmutableObservableList list)
        {
            _list = list;
            // Starts before the first item, so the first MoveNext lands on index 0.
            _index = -1;
        }

        public bool MoveNext()
        {
            ++_index;
            // Count is read on each call; with Count 2, calls return true at index 0 and 1, then
            // false at 2.
            return _index < _list.Count;
        }

        public void Reset()
        {
            _index = -1;
        }
    }

    public abstract class ImmutableObservableList : IObservableList
    {
        #region IObservableList implementation

        /// <summary>
        /// Always reports read-only, matching the mutating members below that throw.
        /// </summary>
        public bool IsReadOnly
        {
            get { return true; }
        }

        public abstract object this[int index]
        {
            get;
            set;
        }

        #endregion

        #region IList implementation

        public bool IsFixedSize
        {
            get { return false; }
        }

        public int Add(object value)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            throw new NotImplementedException();
        }

        public bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public abstract int IndexOf(object value);

        public void Insert(int index, object value)
        {
            throw new NotImplementedException();
        }

        public void Remove(object value)
        {
            throw new NotImplementedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region ICollection implementation

        public void CopyTo(Array array, int index)
        {
            // Writes Count items in index order from the given array position; Count 3 with index
            // 5 fills slots 5, 6 and 7.
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], index++);
        }

        public abstract int Count { get; }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { throw new NotImplementedException(); }
        }

        #endregion

        #region IEnumerable implementation

        public IEnumerator GetEnumerator()
        {
            return new ImmutableObservableListEnumerator(this);
        }

        #endregion

        #region INotifyCollectionChanged implementation

        public abstract event System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged;

        #endregion
    }
}
