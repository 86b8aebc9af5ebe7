/*
 * Broadcasts each addition of a DroneElement component on an ability entity, with its info value,
 * to all IAnyDroneElementListener instances found on entities in the listener group. Filter
 * rechecks the triggered entities. For each one, every listener entity's list is copied into a
 * buffer and each listener is called in list order.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyDroneElementEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyDroneElementListener> _listenerBuffer;

    public AnyDroneElementEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyDroneElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyDroneElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.DroneElement.Added());
    }

    /// <summary>
    /// Drops entities that lost DroneElement after the collector recorded them, so the component
    /// read in Execute always finds a component.
    /// </summary>
    protected override bool Filter(AbilityEntity entity) {
        return entity.hasDroneElement;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            var component = e.droneElement;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyDroneElementListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDroneElement(e, component.info);
                }
            }
        }
    }
}
