/*
 * Calls OnAnyDroneLaunchRemoved on every IAnyDroneLaunchRemovedListener when the DroneLaunch
 * component is removed from an ability entity. It mirrors the added-event system for the same
 * component, but it collects removals and forwards only the entity, since the component's data no
 * longer exists on it.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyDroneLaunchRemovedEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyDroneLaunchRemovedListener> _listenerBuffer;

    public AnyDroneLaunchRemovedEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyDroneLaunchRemovedListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyDroneLaunchRemovedListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.DroneLaunch.Removed());
    }

    protected override bool Filter(AbilityEntity entity) {
        // An entity that received DroneLaunch again after its removal was collected is skipped, so
        // no removal is reported for a component that is present.
        return !entity.hasDroneLaunch;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyDroneLaunchRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDroneLaunchRemoved(e);
                }
            }
        }
    }
}
