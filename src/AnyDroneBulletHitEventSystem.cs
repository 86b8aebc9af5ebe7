/*
 * Notifies every IAnyDroneBulletHitListener when the DroneBulletHit flag is set on an ability
 * entity, passing only the entity because the flag holds no value. Filter removes entities whose
 * flag was unset between collection and execution, so listeners see only entities that are still
 * flagged.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyDroneBulletHitEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyDroneBulletHitListener> _listenerBuffer;

    public AnyDroneBulletHitEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyDroneBulletHitListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyDroneBulletHitListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.DroneBulletHit.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.isDroneBulletHit;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listener list is copied first, so a callback that adds or removes listeners
                // on this entity does not alter the collection being iterated.
                _listenerBuffer.AddRange(listenerEntity.anyDroneBulletHitListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDroneBulletHit(e);
                }
            }
        }
    }
}
