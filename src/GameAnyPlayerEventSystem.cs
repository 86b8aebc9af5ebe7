/*
 * Announces each game entity that gets the Player flag to all listeners on entities in the
 * GameAnyPlayerListener group. The flag carries no value, so only the entity is passed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameAnyPlayerEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IGameAnyPlayerListener> _listenerBuffer;

    public GameAnyPlayerEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.GameAnyPlayerListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IGameAnyPlayerListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Player.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // The flag must still be set at execution. An entity whose flag was cleared in between is
        // skipped.
        return entity.isPlayer;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {

            // Re-queried for each player entity, so listener entities added by an earlier callback
            // are included in later passes.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.gameAnyPlayerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPlayer(e);
                }
            }
        }
    }
}
