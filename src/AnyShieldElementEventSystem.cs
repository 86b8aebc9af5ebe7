/*
 * Notifies AnyShieldElementListener subscribers in the ability context whenever an entity is
 * flagged ShieldElement. The flag has no fields, so listeners receive the entity alone, once per
 * listener per flagged entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyShieldElementEventSystem : ReactiveSystem<AbilityEntity>
{
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyShieldElementListener> _listenerBuffer;

    public AnyShieldElementEventSystem(Contexts contexts) : base(contexts.ability)
    {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyShieldElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyShieldElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.ShieldElement.Added());
    }

    /// <summary>
    /// The flag can be unset again before this system runs; checking isShieldElement here drops
    /// such entities.
    /// </summary>
    protected override bool Filter(AbilityEntity entity)
    {
        return entity.isShieldElement;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var e in entities)
        {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // Snapshot of the listener collection, so callbacks can subscribe or unsubscribe
                // without affecting the iteration in progress.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShieldElementListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyShieldElement(e);
                }
            }
        }
    }
}
