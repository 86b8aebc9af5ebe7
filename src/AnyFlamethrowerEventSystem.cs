/*
 * Notifies every IAnyFlamethrowerListener when a Flamethrower component is added to an ability
 * entity, passing the entity with the component's info. The trigger collects additions, and Filter
 * rechecks that the component is still present. Execute reads the component once per entity before
 * walking the listener entities and their copied listener lists.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyFlamethrowerEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyFlamethrowerListener> _listenerBuffer;

    public AnyFlamethrowerEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyFlamethrowerListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyFlamethrowerListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.Flamethrower.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.hasFlamethrower;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            var component = e.flamethrower;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Clearing first matters because the buffer is shared across listener entities.
                // Without it, the listeners from earlier lists would be called again.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyFlamethrowerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyFlamethrower(e, component.info);
                }
            }
        }
    }
}
