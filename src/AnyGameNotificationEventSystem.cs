/*
 * Broadcasts a GameNotification component to every AnyGameNotificationListener when that component
 * is added to a game entity. Collected entities that no longer have it are filtered out. Each
 * remaining entity is passed to each listener found on the listener entities, together with its
 * value and quantity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyGameNotificationEventSystem : ReactiveSystem<GameEntity> {
    private readonly IGroup<GameEntity> _listeners;
    private readonly List<GameEntity> _entityBuffer;
    private readonly List<IAnyGameNotificationListener> _listenerBuffer;

    public AnyGameNotificationEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyGameNotificationListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyGameNotificationListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.GameNotification.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasGameNotification;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read once per event entity and shared by all listener calls for it, so every
            // listener sees the same value and quantity.
            var component = e.gameNotification;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyGameNotificationListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyGameNotification(e, component.value, component.quantity);
                }
            }
        }
    }
}
