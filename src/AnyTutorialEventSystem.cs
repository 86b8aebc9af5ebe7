/*
 * Forwards the type of a newly added tutorial component on a game entity to every any-tutorial
 * listener. Entities gathered on the addition are checked again by Filter. Their tutorial type is
 * then handed to every listener of each entity in the listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyTutorialEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    /// <summary>
    /// Holds a copy of one listener entity's listeners while they are called, and is reused across
    /// entities and runs.
    /// </summary>
    readonly List<IAnyTutorialListener> _listenerBuffer;

    public AnyTutorialEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTutorialListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyTutorialListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Tutorial.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTutorial;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Captured once per entity, so every listener receives the same tutorial type for it
            // during this run.
            var component = e.tutorial;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyTutorialListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTutorial(e, component.type);
                }
            }
        }
    }
}
