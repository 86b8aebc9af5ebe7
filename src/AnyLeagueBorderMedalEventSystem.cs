/*
 * Delivers each newly added LeagueBorderMedal component of a league entity to every registered
 * AnyLeagueBorderMedalListener, passing the entity together with the component's handler.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyLeagueBorderMedalEventSystem : ReactiveSystem<LeagueEntity> {
    private readonly IGroup<LeagueEntity> _listeners;
    private readonly List<LeagueEntity> _entityBuffer;
    private readonly List<IAnyLeagueBorderMedalListener> _listenerBuffer;

    public AnyLeagueBorderMedalEventSystem(Contexts contexts) : base(contexts.league) {
        _listeners = contexts.league.GetGroup(LeagueMatcher.AnyLeagueBorderMedalListener);
        _entityBuffer = new List<LeagueEntity>();
        _listenerBuffer = new List<IAnyLeagueBorderMedalListener>();
    }

    /// <summary>
    /// Only additions trigger this system; removing the component notifies no one here.
    /// </summary>
    protected override ICollector<LeagueEntity> GetTrigger(IContext<LeagueEntity> context) {
        return context.CreateCollector(LeagueMatcher.LeagueBorderMedal.Added());
    }

    protected override bool Filter(LeagueEntity entity) {
        return entity.hasLeagueBorderMedal;
    }

    protected override void Execute(List<LeagueEntity> entities) {
        foreach (var e in entities) {
            // Read once per event entity; the same handler is then passed to every listener.
            var component = e.leagueBorderMedal;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyLeagueBorderMedalListener.value);
                foreach (var listener in _listenerBuffer) {
                    // If no entity has a listener component, the group is empty and nothing is
                    // called.
                    listener.OnAnyLeagueBorderMedal(e, component.handler);
                }
            }
        }
    }
}
