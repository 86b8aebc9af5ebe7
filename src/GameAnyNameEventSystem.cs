/*
 * Tells every listener in the GameAnyNameListener group whenever any game entity gets a Name
 * component, passing that entity and its name value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameAnyNameEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IGameAnyNameListener> _listenerBuffer;

    public GameAnyNameEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.GameAnyNameListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IGameAnyNameListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Name.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Only the Name component is required. The named entity need not hold a listener itself.
        return entity.hasName;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.name;
            // For example, 2 named entities and 3 listener entities holding one listener each give
            // 6 calls, and the snapshot is retaken for each named entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.gameAnyNameListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyName(e, component.value);
                }
            }
        }
    }
}
