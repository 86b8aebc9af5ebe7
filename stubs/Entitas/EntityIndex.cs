// Stands in for the Entitas library: an index from a key (read from the component at the group's
// index) to the set of the group's entities with that key, kept up to date with the group.
using System.Collections.Generic;

namespace Entitas {

    public interface IEntityIndex {

        string name { get; }
    }

    public class EntityIndex<TEntity, TKey> : IEntityIndex where TEntity : class, IEntity {

        readonly string _name;
        readonly System.Func<TEntity, IComponent, TKey> _getKey;
        readonly Dictionary<TKey, HashSet<TEntity>> _index = new Dictionary<TKey, HashSet<TEntity>>();

        public EntityIndex(string name, IGroup<TEntity> group, System.Func<TEntity, IComponent, TKey> getKey) {
            _name = name;
            _getKey = getKey;
            var g = (Group<TEntity>)group;
            var indices = g.matcher.indices;
            foreach (var entity in g.GetEntities()) {
                Add(entity, ComponentOf(entity, indices));
            }
            g.Entered += OnEntered;
            g.Left += OnLeft;
            g.Updated += OnUpdated;
        }

        public string name { get { return _name; } }

        public HashSet<TEntity> GetEntities(TKey key) {
            HashSet<TEntity> entities;
            if (!_index.TryGetValue(key, out entities)) {
                entities = new HashSet<TEntity>();
                _index.Add(key, entities);
            }
            return entities;
        }

        void OnEntered(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            Add(entity, component);
        }

        void OnLeft(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            GetEntities(_getKey(entity, component)).Remove(entity);
        }

        void OnUpdated(Group<TEntity> group, TEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            GetEntities(_getKey(entity, previousComponent)).Remove(entity);
            Add(entity, newComponent);
        }

        void Add(TEntity entity, IComponent component) {
            GetEntities(_getKey(entity, component)).Add(entity);
        }

        static IComponent ComponentOf(TEntity entity, int[] indices) {
            var e = (Entity)(IEntity)entity;
            foreach (var index in indices) {
                if (e.HasComponent(index)) {
                    return e.GetComponent(index);
                }
            }
            return null;
        }
    }
}
