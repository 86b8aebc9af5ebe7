/*
 * Sends each ability entity that gains a ShockHitElement to every AnyShockHitElementListener,
 * together with the component's sender and target. Unlike the single-value events, two fields are
 * forwarded, both taken from the same component read.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyShockHitElementEventSystem : ReactiveSystem<AbilityEntity>
{
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyShockHitElementListener> _listenerBuffer;

    public AnyShockHitElementEventSystem(Contexts contexts) : base(contexts.ability)
    {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyShockHitElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyShockHitElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.ShockHitElement.Added());
    }

    protected override bool Filter(AbilityEntity entity)
    {
        // Ensures the component still exists, so reading e.shockHitElement below does not hit a
        // removed component.
        return entity.hasShockHitElement;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.shockHitElement;
            // With four collected hits and two listeners, eight OnAnyShockHitElement calls are
            // made, grouped by hit.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShockHitElementListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyShockHitElement(e, component.sender, component.target);
                }
            }
        }
    }
}
