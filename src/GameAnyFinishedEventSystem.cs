/*
 * Broadcasts every game entity that gains the Finished flag to all listeners on all entities in
 * the GameAnyFinishedListener group, not just to the finished entity itself. Each finished entity
 * triggers one full pass over the listener entities.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameAnyFinishedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IGameAnyFinishedListener> _listenerBuffer;

    public GameAnyFinishedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.GameAnyFinishedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IGameAnyFinishedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Finished.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isFinished;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {

            // GetEntities fills the reused entity buffer, giving a snapshot of listener entities
            // that stays fixed while callbacks run.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.gameAnyFinishedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyFinished(e);
                }
            }
        }
    }
}
