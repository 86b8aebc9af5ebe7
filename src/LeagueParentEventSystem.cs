/*
 * Forwards a league entity's Parent value and worldPositionStays flag to that entity's own
 * listeners when the Parent component is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class LeagueParentEventSystem : ReactiveSystem<LeagueEntity> {

    readonly List<ILeagueParentListener> _listenerBuffer;

    public LeagueParentEventSystem(Contexts contexts) : base(contexts.league) {
        _listenerBuffer = new List<ILeagueParentListener>();
    }

    protected override ICollector<LeagueEntity> GetTrigger(IContext<LeagueEntity> context) {
        return context.CreateCollector(LeagueMatcher.Parent.Added());
    }

    protected override bool Filter(LeagueEntity entity) {
        return entity.hasParent && entity.hasLeagueParentListener;
    }

    protected override void Execute(List<LeagueEntity> entities) {
        foreach (var e in entities) {
            // Read once so every listener of this entity gets the same value and flag pair.
            var component = e.parent;
            _listenerBuffer.Clear();
            // The buffer is cleared for each entity before it is filled, so listeners from the
            // previous entity are never called here.
            _listenerBuffer.AddRange(e.leagueParentListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
