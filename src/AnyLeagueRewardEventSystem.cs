/*
 * Broadcasts each LeagueReward component newly added to a league entity to every
 * AnyLeagueRewardListener, passing the component's link and handler along with the entity. Filter
 * skips entities that lost the component before the run.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyLeagueRewardEventSystem : ReactiveSystem<LeagueEntity> {
    private readonly IGroup<LeagueEntity> _listeners;
    private readonly List<LeagueEntity> _entityBuffer;
    private readonly List<IAnyLeagueRewardListener> _listenerBuffer;

    public AnyLeagueRewardEventSystem(Contexts contexts) : base(contexts.league) {
        _listeners = contexts.league.GetGroup(LeagueMatcher.AnyLeagueRewardListener);
        _entityBuffer = new List<LeagueEntity>();
        _listenerBuffer = new List<IAnyLeagueRewardListener>();
    }

    protected override ICollector<LeagueEntity> GetTrigger(IContext<LeagueEntity> context) {
        return context.CreateCollector(LeagueMatcher.LeagueReward.Added());
    }

    protected override bool Filter(LeagueEntity entity) {
        return entity.hasLeagueReward;
    }

    protected override void Execute(List<LeagueEntity> entities) {
        foreach (var e in entities) {
            // Fetched once per entity, so its link and handler are passed unchanged to every
            // listener in the nested loops below.
            var component = e.leagueReward;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A fresh copy is taken per listener entity, so callbacks that change the listener
                // list do not disturb this loop.
                _listenerBuffer.AddRange(listenerEntity.anyLeagueRewardListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLeagueReward(e, component.link, component.handler);
                }
            }
        }
    }
}
