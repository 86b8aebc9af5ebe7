/*
 * Tells a game entity's own removal listeners once its TimeRemaining component has been removed.
 * No value is passed, since the component no longer exists.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameTimeRemainingRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IGameTimeRemainingRemovedListener> _listenerBuffer;

    public GameTimeRemainingRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IGameTimeRemainingRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TimeRemaining.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Entities that regained TimeRemaining before execution are skipped, so a remove-then-add
        // pair produces no removal call.
        return !entity.hasTimeRemaining && entity.hasGameTimeRemainingRemovedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copied so callbacks can unsubscribe.
            _listenerBuffer.AddRange(e.gameTimeRemainingRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemainingRemoved(e);
            }
        }
    }
}
