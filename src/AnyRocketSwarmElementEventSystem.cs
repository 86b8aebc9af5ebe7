/*
 * Fans out RocketSwarmElement additions in the ability context: every entity that gained the
 * component and still has it is sent, with its info, to each listener held by entities in the
 * AnyRocketSwarmElementListener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyRocketSwarmElementEventSystem : ReactiveSystem<AbilityEntity>
{
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyRocketSwarmElementListener> _listenerBuffer;

    public AnyRocketSwarmElementEventSystem(Contexts contexts) : base(contexts.ability)
    {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyRocketSwarmElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyRocketSwarmElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.RocketSwarmElement.Added());
    }

    /// <summary>
    /// An entity whose component was added and then removed before this system ran is skipped here,
    /// so no listener hears about a component that is already gone.
    /// </summary>
    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasRocketSwarmElement;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var e in entities)
        {
            // Captured before the listener loops, so it is looked up once per entity.
            var component = e.rocketSwarmElement;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyRocketSwarmElementListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyRocketSwarmElement(e, component.info);
                }
            }
        }
    }
}
