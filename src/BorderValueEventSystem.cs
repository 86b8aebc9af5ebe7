/*
 * Sends a league entity's border value to the listeners attached to that entity whenever the
 * component is added. Other entities' listeners are not involved.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class BorderValueEventSystem : ReactiveSystem<LeagueEntity> {
 
    readonly List<IBorderValueListener> _listenerBuffer;
 
    public BorderValueEventSystem(Contexts contexts) : base(contexts.league) {
 
        _listenerBuffer = new List<IBorderValueListener>();
    }
 
    protected override ICollector<LeagueEntity> GetTrigger(IContext<LeagueEntity> context) {
        return context.CreateCollector(LeagueMatcher.BorderValue.Added());
    }
 
    protected override bool Filter(LeagueEntity entity) {
        // Both the value and the listener component must still be present when Execute runs.
        return entity.hasBorderValue && entity.hasBorderValueListener;
    }
 
    protected override void Execute(List<LeagueEntity> entities) {
        foreach (var e in entities) {
            var component = e.borderValue;
            _listenerBuffer.Clear();
            // The snapshot protects the loop from a listener that changes the list during its
            // callback.
            _listenerBuffer.AddRange(e.borderValueListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnBorderValue(e, component.value);
            }
        }
    }
}
