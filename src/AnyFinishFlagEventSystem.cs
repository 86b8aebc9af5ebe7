/*
 * Forwards the setting of the FinishFlag flag on a location entity to every IAnyFinishFlagListener
 * registered through the listener group. The collector batches the entities and Filter rechecks
 * them. Each is then reported to the listeners of every listener entity, using a copied list so
 * callbacks may change the registrations.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyFinishFlagEventSystem : ReactiveSystem<LocationEntity> {

    readonly IGroup<LocationEntity> _listeners;
    readonly List<LocationEntity> _entityBuffer;
    readonly List<IAnyFinishFlagListener> _listenerBuffer;

    public AnyFinishFlagEventSystem(Contexts contexts) : base(contexts.location) {
        _listeners = contexts.location.GetGroup(LocationMatcher.AnyFinishFlagListener);
        _entityBuffer = new List<LocationEntity>();
        _listenerBuffer = new List<IAnyFinishFlagListener>();
    }

    protected override ICollector<LocationEntity> GetTrigger(IContext<LocationEntity> context) {
        return context.CreateCollector(LocationMatcher.FinishFlag.Added());
    }

    protected override bool Filter(LocationEntity entity) {
        return entity.isFinishFlag;
    }

    /// <summary>
    /// For example, one flagged entity and one listener entity holding two listeners yield two
    /// OnAnyFinishFlag calls, made in list order.
    /// </summary>
    protected override void Execute(List<LocationEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyFinishFlagListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyFinishFlag(e);
                }
            }
        }
    }
}
