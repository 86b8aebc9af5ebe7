/*
 * Relays additions of the DroneHide component on ability entities to every IAnyDroneHideListener
 * held by entities in the listener group, handing each the entity and the component's time value.
 * Each list is copied before it is iterated, so a change made to a list during a callback is seen
 * the next time that list is copied.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyDroneHideEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyDroneHideListener> _listenerBuffer;

    public AnyDroneHideEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyDroneHideListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyDroneHideListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.DroneHide.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.hasDroneHide;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            var component = e.droneHide;
            // The listener group is read again for every triggered entity, so listener entities
            // added partway through a batch receive the later notifications.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyDroneHideListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDroneHide(e, component.time);
                }
            }
        }
    }
}
