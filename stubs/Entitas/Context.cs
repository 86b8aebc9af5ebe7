// Stands in for the Entitas library: the base class of every generated context. It makes
// entities (never reusing a destroyed one), keeps one component pool per index, and keeps its
// groups (one per distinct matcher) up to date inside every component change.
using System.Collections.Generic;

namespace Entitas {

    public class Context<TEntity> : IContext<TEntity>, IEntityOwner where TEntity : class, IEntity {

        readonly int _totalComponents;
        readonly ContextInfo _contextInfo;
        readonly System.Func<TEntity> _entityFactory;
        readonly Stack<IComponent>[] _componentPools;
        readonly OrderedSet<TEntity> _entities = new OrderedSet<TEntity>();
        readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        readonly List<Group<TEntity>>[] _groupsForIndex;
        readonly Dictionary<string, IEntityIndex> _entityIndices = new Dictionary<string, IEntityIndex>();

        /// <summary>startCreationIndex and the AERC factory are taken as the generated contexts pass
        /// them; the replacement does not count retains, since it never reuses an entity.</summary>
        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo,
            System.Func<IEntity, IAERC> aercFactory, System.Func<TEntity> entityFactory) {
            _totalComponents = totalComponents;
            _contextInfo = contextInfo;
            _entityFactory = entityFactory;
            _componentPools = new Stack<IComponent>[totalComponents];
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];
            for (int i = 0; i < totalComponents; i++) {
                _componentPools[i] = new Stack<IComponent>();
            }
        }

        public ContextInfo contextInfo { get { return _contextInfo; } }

        /// <summary>
        /// Unlike Entitas, the new entity gets no creation index and no OnEntityCreated event is
        /// raised, since this stub has no such event.
        /// </summary>
        public TEntity CreateEntity() {
            var entity = _entityFactory();
            ((Entity)(IEntity)entity).Initialize(_totalComponents, _componentPools, _contextInfo, this);
            _entities.Add(entity);
            return entity;
        }

        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher) {
            Group<TEntity> group;
            if (!_groups.TryGetValue(matcher, out group)) {
                var m = Matcher<TEntity>.Of(matcher);
                group = new Group<TEntity>(m);
                foreach (var entity in _entities.Snapshot()) {
                    group.AddSilently(entity);
                }
                // Unlike Entitas, creating a group raises no OnGroupCreated event here.
                _groups.Add(matcher, group);
                foreach (var index in m.indices) {
                    if (_groupsForIndex[index] == null) {
                        _groupsForIndex[index] = new List<Group<TEntity>>();
                    }
                    _groupsForIndex[index].Add(group);
                }
            }
            return group;
        }

        public TEntity[] GetEntities(IMatcher<TEntity> matcher) {
            return GetGroup(matcher).GetEntities();
        }

        public void AddEntityIndex(IEntityIndex entityIndex) {
            if (_entityIndices.ContainsKey(entityIndex.name)) {
                throw new EntitasException("Cannot add EntityIndex '" + entityIndex.name + "' to context '" + this + "'!",
                    "An EntityIndex with this name has already been added.");
            }
            _entityIndices.Add(entityIndex.name, entityIndex);
        }

        public IEntityIndex GetEntityIndex(string name) {
            IEntityIndex entityIndex;
            if (!_entityIndices.TryGetValue(name, out entityIndex)) {
                throw new EntitasException("Cannot get EntityIndex '" + name + "' from context '" + this + "'!",
                    "No EntityIndex with this name has been added.");
            }
            return entityIndex;
        }

        /// <summary>Destroys every entity; groups and entity indices stay.</summary>
        public void Reset() {
            foreach (var entity in _entities.Snapshot()) {
                entity.Destroy();
            }
        }

        public override string ToString() {
            return _contextInfo.name;
        }

        void IEntityOwner.ComponentAdded(Entity entity, int index, IComponent component) {
            Dispatch((TEntity)(IEntity)entity, index, component);
        }

        void IEntityOwner.ComponentRemoved(Entity entity, int index, IComponent component) {
            Dispatch((TEntity)(IEntity)entity, index, component);
        }

        void IEntityOwner.ComponentReplaced(Entity entity, int index, IComponent previousComponent, IComponent newComponent) {
            var groups = _groupsForIndex[index];
            if (groups == null) {
                return;
            }
            var e = (TEntity)(IEntity)entity;
            for (int i = 0; i < groups.Count; i++) {
                groups[i].HandleReplaced(e, index, previousComponent, newComponent);
            }
        }

        void IEntityOwner.EntityDestroyed(Entity entity) {
            _entities.Remove((TEntity)(IEntity)entity);
        }

        void Dispatch(TEntity entity, int index, IComponent component) {
            var groups = _groupsForIndex[index];
            if (groups == null) {
                return;
            }
            // Groups made while this runs are already filled, so a live count is safe.
            for (int i = 0; i < groups.Count; i++) {
                // Unlike Entitas, which first updates every group for the change and only then
                // raises their events, each group's handlers run here as soon as that group is
                // updated, so a handler can still see later groups in their old state.
                groups[i].HandleAddedOrRemoved(entity, index, component);
            }
        }
    }
}
