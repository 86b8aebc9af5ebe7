/*
 * Forwards SessionTime additions in the game context to every AnySessionTimeListener subscriber,
 * giving each the entity and the component's value. Each run covers every entity collected since
 * the previous run.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnySessionTimeEventSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> _listeners;
    private readonly List<GameEntity> _entityBuffer;
    private readonly List<IAnySessionTimeListener> _listenerBuffer;

    public AnySessionTimeEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.AnySessionTimeListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnySessionTimeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.SessionTime.Added());
    }

    /// <summary>
    /// Skips entities that lost SessionTime after being collected, which also guarantees
    /// e.sessionTime is present when Execute reads it.
    /// </summary>
    protected override bool Filter(GameEntity entity)
    {
        return entity.hasSessionTime;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.sessionTime;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // Copying first lets a listener edit its own subscription list during
                // OnAnySessionTime without breaking the foreach that is calling it.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anySessionTimeListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnySessionTime(e, component.value);
                }
            }
        }
    }
}
