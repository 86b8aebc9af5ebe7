/*
 * Passes each ability entity that gains a RocketFlame, with the component's handler, to every
 * AnyRocketFlameListener subscriber. Entities pile up in the collector between runs, so one
 * Execute may report several flames at once.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyRocketFlameEventSystem : ReactiveSystem<AbilityEntity>
{
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyRocketFlameListener> _listenerBuffer;

    public AnyRocketFlameEventSystem(Contexts contexts) : base(contexts.ability)
    {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyRocketFlameListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyRocketFlameListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.RocketFlame.Added());
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasRocketFlame;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.rocketFlame;
            // GetEntities refills the shared _entityBuffer with the group's current members, so
            // listener entities added or destroyed inside a callback do not disturb this loop, and
            // no new list is allocated per event.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyRocketFlameListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyRocketFlame(e, component.handler);
                }
            }
        }
    }
}
