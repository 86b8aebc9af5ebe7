/*
 * Broadcasts the removal of AbilityPreparation from any ability entity to all listeners held by
 * the AnyAbilityPreparationRemovedListener group. Only the entity is passed, because its component
 * is already gone when Execute runs.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyAbilityPreparationRemovedEventSystem : ReactiveSystem<AbilityEntity> {
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyAbilityPreparationRemovedListener> _listenerBuffer;

    public AnyAbilityPreparationRemovedEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyAbilityPreparationRemovedListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyAbilityPreparationRemovedListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.AbilityPreparation.Removed());
    }

    protected override bool Filter(AbilityEntity entity) {
        // Entities that regained the component before this run are dropped, so a removal followed
        // by a new addition produces no removed notification.
        return !entity.hasAbilityPreparation;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // This buffer is shared by the whole nested loop, so it is cleared before each
                // listener entity's list is copied in.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAbilityPreparationRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAbilityPreparationRemoved(e);
                }
            }
        }
    }
}
