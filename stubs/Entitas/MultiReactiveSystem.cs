// Stands in for the Entitas library: a reactive system whose collectors come from several
// contexts; the entities are handed on as TEntity (an interface that the entity classes share).
using System.Collections.Generic;

namespace Entitas {

    public abstract class MultiReactiveSystem<TEntity, TContexts> : IExecuteSystem, IReactiveSystem
        where TEntity : class, IEntity
        where TContexts : class, IContexts {

        readonly ICollector[] _collectors;
        readonly List<IEntity> _collected = new List<IEntity>();
        readonly HashSet<TEntity> _seen = new HashSet<TEntity>(ReferenceEqualityComparer.Instance);
        readonly List<TEntity> _buffer = new List<TEntity>();

        protected MultiReactiveSystem(TContexts contexts) {
            _collectors = GetTrigger(contexts);
        }

        protected abstract ICollector[] GetTrigger(TContexts contexts);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(List<TEntity> entities);

        /// <summary>Same as ReactiveSystem.Execute, over all collectors in their order.</summary>
        public void Execute() {
            foreach (var collector in _collectors) {
                var collected = (ICollectedEntities)collector;
                collected.CopyCollectedTo(_collected);
                collected.ClearCollectedEntities();
            }
            foreach (var entity in _collected) {
                var e = (TEntity)entity;
                if (_seen.Add(e) && Filter(e)) {
                    _buffer.Add(e);
                }
            }
            _collected.Clear();
            _seen.Clear();
            if (_buffer.Count > 0) {
                Execute(_buffer);
                _buffer.Clear();
            }
        }

        /// <summary>Stops every collector: the system collects nothing more.</summary>
        public void Deactivate() {
            foreach (var collector in _collectors) {
                ((ICollectedEntities)collector).Deactivate();
            }
        }
    }
}
