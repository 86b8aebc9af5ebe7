/*
 * Notifies every any-time-to-start-game-removed listener when a game entity loses its
 * timeToStartGame component. Removals are collected between executions, and Filter keeps only
 * entities that still lack the component. Each one is passed, with no component data, to every
 * listener on each listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyTimeToStartGameRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyTimeToStartGameRemovedListener> _listenerBuffer;

    public AnyTimeToStartGameRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTimeToStartGameRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyTimeToStartGameRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TimeToStartGame.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // If the component was added back before this run, the entity is skipped and listeners
        // hear of no removal.
        return !entity.hasTimeToStartGame;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Re-fetched for every removed entity, so listener entities added by a callback also
            // receive the later entities in the same batch.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyTimeToStartGameRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTimeToStartGameRemoved(e);
                }
            }
        }
    }
}
