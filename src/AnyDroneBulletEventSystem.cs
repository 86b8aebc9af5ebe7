/*
 * Delivers each DroneBullet addition on an ability entity to every IAnyDroneBulletListener reached
 * through the listener group, together with the component's shotEffect. The collector batches the
 * additions, and Filter discards entities that no longer carry the component. Execute copies every
 * listener list into a buffer before calling out.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyDroneBulletEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    /// <summary>
    /// Shared scratch list, cleared before each listener entity is processed, so its contents
    /// reflect only the list currently being notified.
    /// </summary>
    readonly List<IAnyDroneBulletListener> _listenerBuffer;

    public AnyDroneBulletEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyDroneBulletListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyDroneBulletListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.DroneBullet.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.hasDroneBullet;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            var component = e.droneBullet;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyDroneBulletListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDroneBullet(e, component.shotEffect);
                }
            }
        }
    }
}
