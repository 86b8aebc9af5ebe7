/*
 * Broadcasts each AbilityPreparation addition to every listener in the ability context, not only
 * to listeners on the changed entity. The constructor looks up, once, the group of entities
 * holding AnyAbilityPreparationListener, and Entitas keeps that group current. Each run sends
 * every collected entity, with its preparation time, to every listener of every entity in that
 * group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyAbilityPreparationEventSystem : ReactiveSystem<AbilityEntity> {
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyAbilityPreparationListener> _listenerBuffer;

    public AnyAbilityPreparationEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyAbilityPreparationListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyAbilityPreparationListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.AbilityPreparation.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.hasAbilityPreparation;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // The component is read when Execute runs, so listeners get the current time value.
            // The collector holds an entity only once, however often it changed since the last
            // run.
            var component = e.abilityPreparation;
            // GetEntities refills the reused buffer with a snapshot of the group, which avoids
            // allocating a list on every run.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAbilityPreparationListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAbilityPreparation(e, component.time);
                }
            }
        }
    }
}
