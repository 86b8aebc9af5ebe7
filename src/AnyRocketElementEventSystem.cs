/*
 * Delivers RocketElement additions in the ability context to all AnyRocketElementListener
 * subscribers, handing each the entity and the component's info. Entities collected since the last
 * run are filtered, then each one is reported to each listener.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyRocketElementEventSystem : ReactiveSystem<AbilityEntity>
{
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyRocketElementListener> _listenerBuffer;

    public AnyRocketElementEventSystem(Contexts contexts) : base(contexts.ability)
    {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyRocketElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyRocketElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.RocketElement.Added());
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasRocketElement;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var e in entities)
        {
            // Read once per entity, so all of its listeners get info from the same component
            // instance.
            var component = e.rocketElement;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // The listener collection is copied before iterating, so a listener that
                // subscribes or unsubscribes inside its callback changes only the next copy, not
                // the loop in progress.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyRocketElementListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyRocketElement(e, component.info);
                }
            }
        }
    }
}
