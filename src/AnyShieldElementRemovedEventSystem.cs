/*
 * Tells every AnyShieldElementRemovedListener in the ability context when an entity loses its
 * ShieldElement flag. It mirrors the added-flag event with the same buffers and loops, but is
 * triggered on removal and filtered on the flag being unset.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyShieldElementRemovedEventSystem : ReactiveSystem<AbilityEntity>
{
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyShieldElementRemovedListener> _listenerBuffer;

    public AnyShieldElementRemovedEventSystem(Contexts contexts) : base(contexts.ability)
    {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyShieldElementRemovedListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyShieldElementRemovedListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.ShieldElement.Removed());
    }

    /// <summary>
    /// Keeps only entities still without the flag, so one that was unflagged and reflagged between
    /// runs raises no removal event.
    /// </summary>
    protected override bool Filter(AbilityEntity entity)
    {
        return !entity.isShieldElement;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var e in entities)
        {
            // Each unflagged entity is offered to the whole listener group before the next one is
            // handled.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShieldElementRemovedListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyShieldElementRemoved(e);
                }
            }
        }
    }
}
