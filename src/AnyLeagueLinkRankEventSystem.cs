/*
 * Notifies registered AnyLeagueLinkRankListener handlers when a league entity gains the
 * LeagueLinkRank flag, giving each handler the entity itself.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyLeagueLinkRankEventSystem : ReactiveSystem<LeagueEntity> {
    private readonly IGroup<LeagueEntity> _listeners;
    private readonly List<LeagueEntity> _entityBuffer;
    private readonly List<IAnyLeagueLinkRankListener> _listenerBuffer;

    public AnyLeagueLinkRankEventSystem(Contexts contexts) : base(contexts.league) {
        _listeners = contexts.league.GetGroup(LeagueMatcher.AnyLeagueLinkRankListener);
        _entityBuffer = new List<LeagueEntity>();
        _listenerBuffer = new List<IAnyLeagueLinkRankListener>();
    }

    protected override ICollector<LeagueEntity> GetTrigger(IContext<LeagueEntity> context) {
        return context.CreateCollector(LeagueMatcher.LeagueLinkRank.Added());
    }

    protected override bool Filter(LeagueEntity entity) {
        // The collector may hold an entity whose flag was cleared afterwards; this check keeps
        // such entities from being reported.
        return entity.isLeagueLinkRank;
    }

    protected override void Execute(List<LeagueEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyLeagueLinkRankListener.value);
                // Every collected entity is reported to every listener: 1 entity and 2 listener
                // entities with 2 listeners each gives 4 calls.
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLeagueLinkRank(e);
                }
            }
        }
    }
}
