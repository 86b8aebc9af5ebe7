/*
 * Tells every AnyLeagueLinkListener in the league context when a league entity gains the
 * LeagueLink flag.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// The reactive system base gathers matching entities through the trigger's collector and hands
/// them to Execute after applying Filter.
/// </summary>
public sealed class AnyLeagueLinkEventSystem : ReactiveSystem<LeagueEntity> {
    private readonly IGroup<LeagueEntity> _listeners;
    private readonly List<LeagueEntity> _entityBuffer;
    private readonly List<IAnyLeagueLinkListener> _listenerBuffer;

    public AnyLeagueLinkEventSystem(Contexts contexts) : base(contexts.league) {
        _listeners = contexts.league.GetGroup(LeagueMatcher.AnyLeagueLinkListener);
        _entityBuffer = new List<LeagueEntity>();
        _listenerBuffer = new List<IAnyLeagueLinkListener>();
    }

    protected override ICollector<LeagueEntity> GetTrigger(IContext<LeagueEntity> context) {
        return context.CreateCollector(LeagueMatcher.LeagueLink.Added());
    }

    protected override bool Filter(LeagueEntity entity) {
        return entity.isLeagueLink;
    }

    protected override void Execute(List<LeagueEntity> entities) {
        foreach (var e in entities) {
            // The entity buffer is reused on every run, so looping over the group's contents
            // allocates no new list.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyLeagueLinkListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLeagueLink(e);
                }
            }
        }
    }
}
