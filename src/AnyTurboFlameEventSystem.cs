/*
 * Signals all any-turbo-flame listeners when an ability entity is flagged as turbo flame. The flag
 * carries no data, so only the entity is passed. Flagged entities are collected between runs and
 * checked again by Filter. Each is then delivered to every listener held by every entity in the
 * listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyTurboFlameEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    /// <summary>
    /// Shared scratch list, refilled for each listener entity so its listeners can be called
    /// without allocating a new list.
    /// </summary>
    readonly List<IAnyTurboFlameListener> _listenerBuffer;

    public AnyTurboFlameEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyTurboFlameListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyTurboFlameListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.TurboFlame.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        // A flag set and cleared again before this system runs produces no event.
        return entity.isTurboFlame;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyTurboFlameListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTurboFlame(e);
                }
            }
        }
    }
}
