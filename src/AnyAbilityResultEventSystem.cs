/*
 * Sends the value of each newly added AbilityResult to all listeners in the ability context.
 * Changed entities form the outer loop and listener entities from the group form the inner one.
 * Two changed entities and three listener objects in total therefore give six OnAnyAbilityResult
 * calls, each carrying its own entity's value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyAbilityResultEventSystem : ReactiveSystem<AbilityEntity> {
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyAbilityResultListener> _listenerBuffer;

    public AnyAbilityResultEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyAbilityResultListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyAbilityResultListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.AbilityResult.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.hasAbilityResult;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // Read once per changed entity, so every listener below receives the same value for
            // that entity.
            var component = e.abilityResult;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The copy keeps the loop working when a listener adds itself to, or removes
                // itself from, this component's list during its callback.
                _listenerBuffer.AddRange(listenerEntity.anyAbilityResultListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAbilityResult(e, component.value);
                }
            }
        }
    }
}
