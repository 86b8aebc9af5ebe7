/*
 * Notifies every IAnyDroneLaunchListener when a DroneLaunch component is added to an ability
 * entity, passing the entity and the component's time. The collector gathers the additions between
 * runs, and Filter rechecks that the component is present. Execute loops over the triggered
 * entities, then the listener entities, then each listener in that entity's copied list.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyDroneLaunchEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyDroneLaunchListener> _listenerBuffer;

    public AnyDroneLaunchEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyDroneLaunchListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyDroneLaunchListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.DroneLaunch.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.hasDroneLaunch;
    }

    /// <summary>
    /// With an empty listener group, the inner loops do nothing and no callbacks are made for the
    /// collected entities.
    /// </summary>
    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            var component = e.droneLaunch;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyDroneLaunchListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDroneLaunch(e, component.time);
                }
            }
        }
    }
}
