/*
 * Calls OnDestroyed on a league entity's own listeners when the Destroyed flag is added to it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class LeagueDestroyedEventSystem : ReactiveSystem<LeagueEntity> {

    readonly List<ILeagueDestroyedListener> _listenerBuffer;

    public LeagueDestroyedEventSystem(Contexts contexts) : base(contexts.league) {
        _listenerBuffer = new List<ILeagueDestroyedListener>();
    }

    protected override ICollector<LeagueEntity> GetTrigger(IContext<LeagueEntity> context) {
        return context.CreateCollector(LeagueMatcher.Destroyed.Added());
    }

    protected override bool Filter(LeagueEntity entity) {
        // Both conditions are rechecked at execution, and an entity that has lost the flag or its
        // listeners by then is skipped.
        return entity.isDestroyed && entity.hasLeagueDestroyedListener;
    }

    protected override void Execute(List<LeagueEntity> entities) {
        foreach (var e in entities) {

            _listenerBuffer.Clear();
            // Copied so a listener can unsubscribe while being notified.
            _listenerBuffer.AddRange(e.leagueDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
