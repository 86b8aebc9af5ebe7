/*
 * Notifies every any-tutorial-removed listener when a game entity loses its tutorial component.
 * Removals are collected between runs. Filter drops entities that regained the component, and each
 * remaining entity is passed with no component data to every listener of each listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyTutorialRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyTutorialRemovedListener> _listenerBuffer;

    public AnyTutorialRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTutorialRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyTutorialRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Tutorial.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // A tutorial removed and added back before this system runs yields no removal event.
        return !entity.hasTutorial;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied first, so a listener that removes itself during its callback does not
                // change the collection being looped over.
                _listenerBuffer.AddRange(listenerEntity.anyTutorialRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTutorialRemoved(e);
                }
            }
        }
    }
}
