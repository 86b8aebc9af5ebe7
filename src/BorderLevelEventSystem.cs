/*
 * Sends a league entity's new border level to the listeners on that same entity, at the point the
 * component is added. Entities that have no listener of their own are filtered out. The component
 * value is read once per entity, before the callbacks run.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class BorderLevelEventSystem : ReactiveSystem<LeagueEntity> {
 
    readonly List<IBorderLevelListener> _listenerBuffer;
 
    public BorderLevelEventSystem(Contexts contexts) : base(contexts.league) {
 
        _listenerBuffer = new List<IBorderLevelListener>();
    }
 
    protected override ICollector<LeagueEntity> GetTrigger(IContext<LeagueEntity> context) {
        return context.CreateCollector(LeagueMatcher.BorderLevel.Added());
    }
 
    protected override bool Filter(LeagueEntity entity) {
        // This check also drops any entity whose border level was removed after it was collected.
        return entity.hasBorderLevel && entity.hasBorderLevelListener;
    }
 
    protected override void Execute(List<LeagueEntity> entities) {
        foreach (var e in entities) {
            var component = e.borderLevel;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.borderLevelListener.value);
            foreach (var listener in _listenerBuffer) {
                // Each listener receives the level value that was read before its callback.
                listener.OnBorderLevel(e, component.level);
            }
        }
    }
}
