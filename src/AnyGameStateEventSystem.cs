/*
 * Reports each GameState component newly added in the game context to every registered
 * AnyGameStateListener, passing the entity and its state.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyGameStateEventSystem : ReactiveSystem<GameEntity> {
    private readonly IGroup<GameEntity> _listeners;
    private readonly List<GameEntity> _entityBuffer;
    private readonly List<IAnyGameStateListener> _listenerBuffer;

    public AnyGameStateEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyGameStateListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyGameStateListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.GameState.Added());
    }

    /// <summary>
    /// Skips entities whose GameState was removed again after they were collected.
    /// </summary>
    protected override bool Filter(GameEntity entity) {
        return entity.hasGameState;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.gameState;
            // GetEntities refills the shared entity buffer instead of allocating. With 2 changed
            // entities and 3 listener entities holding one listener each, OnAnyGameState runs 6
            // times.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyGameStateListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyGameState(e, component.state);
                }
            }
        }
    }
}
