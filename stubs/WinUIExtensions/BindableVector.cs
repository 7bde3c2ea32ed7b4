// Stand-in for BindableVector and BindableIterator of WinUIExtensions, a native component of the
// program's maker that no registry serves: a list of objects for XAML binding that raises its
// change events, and the iterator that walks it. See README.md, "Stand-ins".
using System.Collections;
using System.Collections.ObjectModel;

namespace WinUIExtensions
{
    public sealed class BindableVector : ObservableCollection<object>, IEnumerable
    {
        IEnumerator IEnumerable.GetEnumerator() => new BindableIterator(this);
    }

    /// <summary>Walks a list from before its first item; Current is the item MoveNext reached.</summary>
    public sealed class BindableIterator : IEnumerator
    {
        private readonly IList _list;
        private int _index = -1;

        public BindableIterator(IList list)
        {
            _list = list;
        }

        public bool HasCurrent => _index >= 0 && _index < _list.Count;

        public object Current => HasCurrent ? _list[_index] : null;

        public bool MoveNext()
        {
            if (_index < _list.Count)
            {
                _index++;
            }
            return HasCurrent;
        }

        public void Reset()
        {
            _index = -1;
        }
    }
}
