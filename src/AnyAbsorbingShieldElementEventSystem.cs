/*
 * Broadcasts the moment any ability entity gets the AbsorbingShieldElement flag to every listener
 * in the AnyAbsorbingShieldElementListener group. Because the flag carries no data, only the
 * entity is passed on, and listeners must read any details they need from it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyAbsorbingShieldElementEventSystem : ReactiveSystem<AbilityEntity> {
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyAbsorbingShieldElementListener> _listenerBuffer;

    public AnyAbsorbingShieldElementEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyAbsorbingShieldElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyAbsorbingShieldElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.AbsorbingShieldElement.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        // A flag is a boolean on the entity, so Filter checks it directly. An entity whose flag
        // was cleared before this run is skipped.
        return entity.isAbsorbingShieldElement;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A snapshot of this listener entity's list, so callbacks may change the original
                // list without breaking the loop.
                _listenerBuffer.AddRange(listenerEntity.anyAbsorbingShieldElementListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAbsorbingShieldElement(e);
                }
            }
        }
    }
}
