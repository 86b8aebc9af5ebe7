/*
 * Calls OnDestroyed on a game entity's own listeners when the Destroyed flag is added to it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameDestroyedEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IGameDestroyedListener> _listenerBuffer;

    public GameDestroyedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IGameDestroyedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity marked Destroyed without a listener component is ignored here.
        return entity.isDestroyed && entity.hasGameDestroyedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {

            _listenerBuffer.Clear();
            // A copy is iterated so a listener may unsubscribe while being notified.
            _listenerBuffer.AddRange(e.gameDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
