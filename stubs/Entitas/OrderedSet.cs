// Stands in for the Entitas library: an insertion-ordered set of entities with cheap removal,
// used by contexts, groups and collectors (internal to the replacement).
using System.Collections.Generic;

namespace Entitas {

    internal sealed class OrderedSet<T> where T : class {

        readonly List<T> _items = new List<T>();
        readonly Dictionary<T, int> _positions = new Dictionary<T, int>(ReferenceEqualityComparer.Instance);
        T[] _snapshot;

        public int Count { get { return _positions.Count; } }

        public bool Contains(T item) {
            return _positions.ContainsKey(item);
        }

        public bool Add(T item) {
            if (_positions.ContainsKey(item)) {
                return false;
            }
            _positions.Add(item, _items.Count);
            _items.Add(item);
            _snapshot = null;
            return true;
        }

        public bool Remove(T item) {
            int position;
            if (!_positions.TryGetValue(item, out position)) {
                return false;
            }
            _positions.Remove(item);
            _items[position] = null;
            _snapshot = null;
            if (_items.Count > 16 && _positions.Count < _items.Count / 2) {
                Compact();
            }
            return true;
        }

        public void Clear() {
            _items.Clear();
            _positions.Clear();
            _snapshot = null;
        }

        /// <summary>The members in insertion order; the array is shared until the set changes.</summary>
        public T[] Snapshot() {
            if (_snapshot == null) {
                var snapshot = new T[_positions.Count];
                int n = 0;
                foreach (var item in _items) {
                    if (item != null) {
                        snapshot[n++] = item;
                    }
                }
                _snapshot = snapshot;
            }
            return _snapshot;
        }

        public void CopyTo(List<T> buffer) {
            foreach (var item in _items) {
                if (item != null) {
                    buffer.Add(item);
                }
            }
        }

        void Compact() {
            int n = 0;
            for (int i = 0; i < _items.Count; i++) {
                var item = _items[i];
                if (item != null) {
                    _items[n] = item;
                    _positions[item] = n;
                    n++;
                }
            }
            _items.RemoveRange(n, _items.Count - n);
        }
    }
}
