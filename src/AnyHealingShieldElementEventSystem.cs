/*
 * Passes each addition of the HealingShieldElement flag on an ability entity to every
 * IAnyHealingShieldElementListener registered in an AnyHealingShieldElementListener component.
 * Execute walks the collected entities in order, then each listener entity, then that entity's
 * listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyHealingShieldElementEventSystem : ReactiveSystem<AbilityEntity> {
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyHealingShieldElementListener> _listenerBuffer;

    public AnyHealingShieldElementEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyHealingShieldElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyHealingShieldElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.HealingShieldElement.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.isHealingShieldElement;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied into the buffer, so a listener that adds or removes
                // listeners during its callback changes the component's list, not the sequence
                // being walked here.
                _listenerBuffer.AddRange(listenerEntity.anyHealingShieldElementListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyHealingShieldElement(e);
                }
            }
        }
    }
}
