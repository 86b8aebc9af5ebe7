/*
 * Notifies all any-turbo-slam-element listeners when an ability entity gains the turboSlamElement
 * flag. Entities are collected on the flag's addition, and Filter checks that it is still set at
 * run time. Each remaining entity, with no component data, is then passed to every listener of
 * every listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyTurboSlamElementEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyTurboSlamElementListener> _listenerBuffer;

    public AnyTurboSlamElementEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyTurboSlamElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyTurboSlamElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.TurboSlamElement.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        // The flag is read now rather than at trigger time, so an entity unflagged in between
        // raises no event.
        return entity.isTurboSlamElement;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied before the calls, so a callback that changes this listener
                // collection cannot disturb the loop that is calling it.
                _listenerBuffer.AddRange(listenerEntity.anyTurboSlamElementListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTurboSlamElement(e);
                }
            }
        }
    }
}
