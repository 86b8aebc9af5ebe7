/*
 * Signals every AnySessionListener in the game context when an entity gains the Session flag.
 * Session carries no data, so Filter checks the flag rather than a component, and listeners
 * receive only the entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnySessionEventSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> _listeners;
    private readonly List<GameEntity> _entityBuffer;
    private readonly List<IAnySessionListener> _listenerBuffer;

    public AnySessionEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.AnySessionListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnySessionListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Session.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isSession;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            // Each triggered entity walks the whole listener group, so a listener is called once
            // per flagged entity collected since the last run.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anySessionListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnySession(e);
                }
            }
        }
    }
}
