// Stands in for the Entitas library: a matcher is three sets of component indices (all of, any
// of, none of). Matchers never change after they are made; AnyOf/NoneOf return new ones. Two
// matchers with equal sets are equal, so a context hands out one group for both.
using System.Collections.Generic;

namespace Entitas {

    public class Matcher<TEntity> : IAllOfMatcher<TEntity>, IAnyOfMatcher<TEntity> where TEntity : class, IEntity {

        static readonly int[] None = new int[0];

        readonly int[] _allOf;
        readonly int[] _anyOf;
        readonly int[] _noneOf;
        readonly int[] _indices;
        readonly int _hash;

        /// <summary>Only used to make ToString readable.</summary>
        public string[] componentNames { get; set; }

        Matcher(int[] allOf, int[] anyOf, int[] noneOf) {
            _allOf = Normalize(allOf);
            _anyOf = Normalize(anyOf);
            _noneOf = Normalize(noneOf);
            var indices = new List<int>(_allOf);
            indices.AddRange(_anyOf);
            indices.AddRange(_noneOf);
            _indices = Normalize(indices.ToArray());
            _hash = Hash(_allOf, 1) ^ Hash(_anyOf, 2) ^ Hash(_noneOf, 3);
        }

        internal int[] indices { get { return _indices; } }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices) {
            return new Matcher<TEntity>(indices, None, None);
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers) {
            var result = new Matcher<TEntity>(Merge(matchers), None, None);
            result.componentNames = NamesOf(matchers);
            return result;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices) {
            return new Matcher<TEntity>(None, indices, None);
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers) {
            var result = new Matcher<TEntity>(None, Merge(matchers), None);
            result.componentNames = NamesOf(matchers);
            return result;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params IMatcher<TEntity>[] matchers) {
            var result = new Matcher<TEntity>(_allOf, Merge(matchers), _noneOf);
            result.componentNames = componentNames;
            return result;
        }

        IMatcher<TEntity> IAllOfMatcher<TEntity>.NoneOf(params IMatcher<TEntity>[] matchers) {
            return WithNoneOf(matchers);
        }

        internal Matcher<TEntity> WithNoneOf(IMatcher<TEntity>[] matchers) {
            var noneOf = new List<int>(_noneOf);
            noneOf.AddRange(Merge(matchers));
            var result = new Matcher<TEntity>(_allOf, _anyOf, noneOf.ToArray());
            result.componentNames = componentNames;
            return result;
        }

        internal bool Matches(Entity entity) {
            foreach (var index in _allOf) {
                if (!entity.HasComponent(index)) {
                    return false;
                }
            }
            if (_anyOf.Length > 0) {
                bool any = false;
                foreach (var index in _anyOf) {
                    if (entity.HasComponent(index)) {
                        any = true;
                        break;
                    }
                }
                if (!any) {
                    return false;
                }
            }
            foreach (var index in _noneOf) {
                if (entity.HasComponent(index)) {
                    return false;
                }
            }
            return true;
        }

        public override bool Equals(object obj) {
            var other = obj as Matcher<TEntity>;
            return other != null && other._hash == _hash
                && Same(other._allOf, _allOf) && Same(other._anyOf, _anyOf) && Same(other._noneOf, _noneOf);
        }

        public override int GetHashCode() {
            return _hash;
        }

        public override string ToString() {
            var text = new System.Text.StringBuilder();
            Append(text, "AllOf", _allOf);
            Append(text, "AnyOf", _anyOf);
            Append(text, "NoneOf", _noneOf);
            return text.ToString();
        }

        void Append(System.Text.StringBuilder text, string label, int[] set) {
            if (set.Length == 0) {
                return;
            }
            if (text.Length > 0) {
                text.Append('.');
            }
            text.Append(label).Append('(');
            for (int i = 0; i < set.Length; i++) {
                if (i > 0) {
                    text.Append(", ");
                }
                var names = componentNames;
                text.Append(names != null && set[i] < names.Length ? names[set[i]] : set[i].ToString());
            }
            text.Append(')');
        }

        /// <summary>
        /// Any IMatcher that is not a Matcher&lt;TEntity&gt; fails this cast with an
        /// InvalidCastException. In this stub IMatcher has no members, unlike Entitas, where it
        /// exposes indices and Matches.
        /// </summary>
        internal static Matcher<TEntity> Of(IMatcher<TEntity> matcher) {
            return (Matcher<TEntity>)matcher;
        }

        /// <summary>
        /// Merge takes every index of each matcher passed. Entitas throws a MatcherException when a
        /// matcher given to AllOf or AnyOf has other than one index; this stub adds all of them, so
        /// AllOf(AllOf(1, 2), AllOf(3)) gives AllOf(1, 2, 3).
        /// </summary>
        static int[] Merge(IMatcher<TEntity>[] matchers) {
            var merged = new List<int>();
            foreach (var matcher in matchers) {
                merged.AddRange(Of(matcher)._indices);
            }
            return merged.ToArray();
        }

        static string[] NamesOf(IMatcher<TEntity>[] matchers) {
            foreach (var matcher in matchers) {
                var names = Of(matcher).componentNames;
                if (names != null) {
                    return names;
                }
            }
            return null;
        }

        static int[] Normalize(int[] indices) {
            var set = new SortedSet<int>(indices);
            var result = new int[set.Count];
            set.CopyTo(result);
            return result;
        }

        static bool Same(int[] a, int[] b) {
            if (a.Length != b.Length) {
                return false;
            }
            for (int i = 0; i < a.Length; i++) {
                if (a[i] != b[i]) {
                    return false;
                }
            }
            return true;
        }

        static int Hash(int[] set, int salt) {
            int hash = salt * 397;
            foreach (var index in set) {
                hash = hash * 31 + index + 1;
            }
            return hash * (salt * 2 + 1);
        }
    }
}
