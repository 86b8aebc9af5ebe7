/*
 * Forwards a game entity's Parent component, its value and worldPositionStays flag, to that
 * entity's own parent listeners when the component is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameParentEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IGameParentListener> _listenerBuffer;

    public GameParentEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IGameParentListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Parent.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Requires the listener component on the same entity, so parent changes on other entities
        // are not broadcast.
        return entity.hasParent && entity.hasGameParentListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Both fields are read from one component instance, so each listener gets a matching
            // pair.
            var component = e.parent;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.gameParentListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
