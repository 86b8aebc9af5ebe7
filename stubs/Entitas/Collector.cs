// Stands in for the Entitas library: collects, once each and in first-seen order, the entities
// that enter its groups (Added; a replace of a matched component counts as Added again) or leave
// them (Removed), from the moment it is made.
using System.Collections.Generic;

namespace Entitas {

    internal sealed class Collector<TEntity> : ICollector<TEntity>, ICollectedEntities where TEntity : class, IEntity {

        readonly OrderedSet<TEntity> _collected = new OrderedSet<TEntity>();
        readonly Group<TEntity>[] _groups;

        internal Collector(Group<TEntity>[] groups, GroupEvent[] groupEvents) {
            _groups = groups;
            for (int i = 0; i < groups.Length; i++) {
                var group = groups[i];
                var groupEvent = groupEvents[i];
                if (groupEvent == GroupEvent.Added || groupEvent == GroupEvent.AddedOrRemoved) {
                    group.Entered += Collect;
                    group.Updated += CollectUpdated;
                }
                if (groupEvent == GroupEvent.Removed || groupEvent == GroupEvent.AddedOrRemoved) {
                    group.Left += Collect;
                }
            }
        }

        internal void CopyCollectedTo(List<TEntity> buffer) {
            _collected.CopyTo(buffer);
        }

        public void CopyCollectedTo(List<IEntity> buffer) {
            foreach (var entity in _collected.Snapshot()) {
                buffer.Add(entity);
            }
        }

        public void ClearCollectedEntities() {
            _collected.Clear();
        }

        /// <summary>Stops collecting and drops what was collected.</summary>
        public void Deactivate() {
            foreach (var group in _groups) {
                group.Entered -= Collect;
                group.Updated -= CollectUpdated;
                group.Left -= Collect;
            }
            _collected.Clear();
        }

        void Collect(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            _collected.Add(entity);
        }

        void CollectUpdated(Group<TEntity> group, TEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            _collected.Add(entity);
        }
    }
}
