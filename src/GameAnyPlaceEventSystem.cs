/*
 * Broadcasts each game entity that gains a Place component, with its place value, to every
 * listener held by entities in the GameAnyPlaceListener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameAnyPlaceEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IGameAnyPlaceListener> _listenerBuffer;

    public GameAnyPlaceEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.GameAnyPlaceListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IGameAnyPlaceListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Place.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPlace;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read once per triggering entity and handed unchanged to all listeners across all
            // listener entities.
            var component = e.place;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The listener buffer is refilled for each listener entity, so callbacks that add
                // or remove listeners do not break iteration.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.gameAnyPlaceListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPlace(e, component.value);
                }
            }
        }
    }
}
