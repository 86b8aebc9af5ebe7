/*
 * Notifies every registered "any regeneration" listener in the ability context whenever an entity
 * gains a Regeneration component, passing that entity and the component's info. The collector
 * gathers such entities between runs, Filter drops any that lost the component again, and Execute
 * fans each remaining entity out to every listener.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyRegenerationEventSystem : ReactiveSystem<AbilityEntity>
{
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyRegenerationListener> _listenerBuffer;

    public AnyRegenerationEventSystem(Contexts contexts) : base(contexts.ability)
    {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyRegenerationListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyRegenerationListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Regeneration.Added());
    }

    /// <summary>
    /// Dropping entities that no longer carry the component keeps the e.regeneration read in
    /// Execute from landing on an absent component.
    /// </summary>
    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasRegeneration;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.regeneration;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyRegenerationListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyRegeneration(e, component.info);
                }
            }
        }
    }
}
