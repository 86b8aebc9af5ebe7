/*
 * Reports each PreparationShock component newly added to an ability entity to every
 * AnyPreparationShockListener, passing the component's carSelector along with the entity. Entities
 * that no longer hold the component when the system runs are filtered out.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyPreparationShockEventSystem : ReactiveSystem<AbilityEntity> {
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyPreparationShockListener> _listenerBuffer;

    public AnyPreparationShockEventSystem(Contexts contexts) : base(contexts.ability) {
        // Listener entities are looked up through a group rather than by scanning the context.
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyPreparationShockListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyPreparationShockListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.PreparationShock.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.hasPreparationShock;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // Cached before iterating the listeners, so each one receives this entity's
            // carSelector.
            var component = e.preparationShock;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied per listener entity, so callbacks can change the component's list without
                // breaking the enumeration here.
                _listenerBuffer.AddRange(listenerEntity.anyPreparationShockListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPreparationShock(e, component.carSelector);
                }
            }
        }
    }
}
