// Stands in for the Entitas library: a group is kept up to date by its context inside every
// component add, replace and remove, in the order the entities entered it.
using System.Collections;
using System.Collections.Generic;

namespace Entitas {

    internal delegate void GroupUpdated<TEntity>(Group<TEntity> group, TEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        where TEntity : class, IEntity;

    internal sealed class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity {

        public event GroupChanged<TEntity> OnEntityAdded;

        public event GroupChanged<TEntity> OnEntityRemoved;

        /// <summary>Raised when an entity enters the group (with the component that made it match).</summary>
        internal event GroupChanged<TEntity> Entered;

        /// <summary>Raised when an entity leaves the group (with the component whose change made it leave).</summary>
        internal event GroupChanged<TEntity> Left;

        /// <summary>Raised when a component of the matcher is replaced on an entity that stays in.</summary>
        internal event GroupUpdated<TEntity> Updated;

        readonly Matcher<TEntity> _matcher;
        readonly OrderedSet<TEntity> _entities = new OrderedSet<TEntity>();

        internal Group(Matcher<TEntity> matcher) {
            _matcher = matcher;
        }

        internal Matcher<TEntity> matcher { get { return _matcher; } }

        public int count { get { return _entities.Count; } }

        public TEntity[] GetEntities() {
            return (TEntity[])_entities.Snapshot().Clone();
        }

        public List<TEntity> GetEntities(List<TEntity> buffer) {
            buffer.Clear();
            _entities.CopyTo(buffer);
            return buffer;
        }

        public TEntity GetSingleEntity() {
            var count = _entities.Count;
            if (count == 0) {
                return null;
            }
            if (count > 1) {
                throw new EntitasException("Cannot get the single entity from " + _matcher + "!\nGroup contains " + count + " entities.",
                    "Make sure only one entity matches, or use GetEntities().");
            }
            return _entities.Snapshot()[0];
        }

        public bool ContainsEntity(TEntity entity) {
            return _entities.Contains(entity);
        }

        /// <summary>Fills the new group with the context's entities that match already.</summary>
        internal void AddSilently(TEntity entity) {
            if (_matcher.Matches((Entity)(IEntity)entity)) {
                _entities.Add(entity);
            }
        }

        internal void HandleAddedOrRemoved(TEntity entity, int index, IComponent component) {
            if (_matcher.Matches((Entity)(IEntity)entity)) {
                if (_entities.Add(entity)) {
                    Entered?.Invoke(this, entity, index, component);
                    OnEntityAdded?.Invoke(this, entity, index, component);
                }
            } else if (_entities.Remove(entity)) {
                Left?.Invoke(this, entity, index, component);
                OnEntityRemoved?.Invoke(this, entity, index, component);
            }
        }

        internal void HandleReplaced(TEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            if (_entities.Contains(entity)) {
                Updated?.Invoke(this, entity, index, previousComponent, newComponent);
                OnEntityRemoved?.Invoke(this, entity, index, previousComponent);
                OnEntityAdded?.Invoke(this, entity, index, newComponent);
            }
        }

        public IEnumerator<TEntity> GetEnumerator() {
            return ((IEnumerable<TEntity>)_entities.Snapshot()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }

        public override string ToString() {
            return "Group(" + _matcher + ")";
        }
    }
}
