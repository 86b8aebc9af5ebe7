// Stands in for the Entitas library: a system that runs on the entities its collector gathered
// since the last run. The collector is made in the constructor and is active from then on.
using System.Collections.Generic;

namespace Entitas {

    public abstract class ReactiveSystem<TEntity> : IExecuteSystem, IReactiveSystem where TEntity : class, IEntity {

        readonly Collector<TEntity> _collector;
        readonly List<TEntity> _collected = new List<TEntity>();
        readonly List<TEntity> _buffer = new List<TEntity>();

        protected ReactiveSystem(IContext<TEntity> context) {
            _collector = (Collector<TEntity>)GetTrigger(context);
        }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(List<TEntity> entities);

        /// <summary>Filters the collected entities now, clears the collector, and calls
        /// Execute(entities) only when some passed.</summary>
        public void Execute() {
            _collector.CopyCollectedTo(_collected);
            if (_collected.Count == 0) {
                return;
            }
            _collector.ClearCollectedEntities();
            foreach (var entity in _collected) {
                if (Filter(entity)) {
                    _buffer.Add(entity);
                }
            }
            _collected.Clear();
            if (_buffer.Count > 0) {
                Execute(_buffer);
                _buffer.Clear();
            }
        }

        /// <summary>Drops what the collector gathered so far.</summary>
        public void Clear() {
            _collector.ClearCollectedEntities();
        }

        /// <summary>Stops the collector: the system collects nothing more.</summary>
        public void Deactivate() {
            _collector.Deactivate();
        }
    }
}
