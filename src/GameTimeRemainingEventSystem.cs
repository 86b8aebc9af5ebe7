/*
 * Sends a game entity's TimeRemaining value to the listeners registered on that entity whenever
 * the component is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameTimeRemainingEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IGameTimeRemainingListener> _listenerBuffer;

    public GameTimeRemainingEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IGameTimeRemainingListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TimeRemaining.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Both checks repeat at execution, because the component or the listener may be gone by
        // then.
        return entity.hasTimeRemaining && entity.hasGameTimeRemainingListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.timeRemaining;
            // The shared buffer is cleared first so one entity's listeners are not called for
            // another.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.gameTimeRemainingListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemaining(e, component.value);
            }
        }
    }
}
