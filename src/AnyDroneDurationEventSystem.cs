/*
 * Reports each addition of a DroneDuration component on an ability entity to every
 * IAnyDroneDurationListener registered on entities in the listener group, passing the component's
 * time. AnyDroneDurationRemovedEventSystem handles the opposite transition. This system reacts
 * only to additions that are still present when Execute runs.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyDroneDurationEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyDroneDurationListener> _listenerBuffer;

    public AnyDroneDurationEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyDroneDurationListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyDroneDurationListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.DroneDuration.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.hasDroneDuration;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // The component is read once per triggered entity, so every listener receives the same
            // component instance's time.
            var component = e.droneDuration;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyDroneDurationListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDroneDuration(e, component.time);
                }
            }
        }
    }
}
