/*
 * Reports a newly added timeToStartGame value on a game entity to every any-time-to-start-game
 * listener. Entities are gathered when the component is added, and Filter confirms it is still
 * present. Each entity's value is then handed to every listener of each entity in the listener
 * group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyTimeToStartGameEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyTimeToStartGameListener> _listenerBuffer;

    public AnyTimeToStartGameEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTimeToStartGameListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyTimeToStartGameListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TimeToStartGame.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Without this check, an entity that lost the component before Execute would make the next
        // line read a component it no longer has.
        return entity.hasTimeToStartGame;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // The value is read when this system runs, so a value replaced after the trigger fired
            // is the one listeners see.
            var component = e.timeToStartGame;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyTimeToStartGameListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTimeToStartGame(e, component.value);
                }
            }
        }
    }
}
