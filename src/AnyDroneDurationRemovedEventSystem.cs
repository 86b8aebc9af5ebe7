/*
 * Notifies every IAnyDroneDurationRemovedListener when the DroneDuration component is removed from
 * an ability entity. The trigger collects removals, and Filter keeps only entities that still lack
 * the component. An entity that regains the component before this system runs produces no
 * callback.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyDroneDurationRemovedEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyDroneDurationRemovedListener> _listenerBuffer;

    public AnyDroneDurationRemovedEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyDroneDurationRemovedListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyDroneDurationRemovedListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.DroneDuration.Removed());
    }

    protected override bool Filter(AbilityEntity entity) {
        return !entity.hasDroneDuration;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // No component data is passed because the component is already gone, so listeners
            // receive only the entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyDroneDurationRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDroneDurationRemoved(e);
                }
            }
        }
    }
}
