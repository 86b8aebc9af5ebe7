/// <summary>
/// Notifies a league entity's own listeners when a LeagueValue component is added to it, handing
/// them the actual and range values.
/// </summary>
public sealed class LeagueValueEventSystem : Entitas.ReactiveSystem<LeagueEntity> {

    readonly System.Collections.Generic.List<ILeagueValueListener> _listenerBuffer;

    public LeagueValueEventSystem(Contexts contexts) : base(contexts.league) {
        _listenerBuffer = new System.Collections.Generic.List<ILeagueValueListener>();
    }

    protected override Entitas.ICollector<LeagueEntity> GetTrigger(Entitas.IContext<LeagueEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(LeagueMatcher.LeagueValue)
        );
    }

    protected override bool Filter(LeagueEntity entity) {
        // The entity can lose the value or its listener component between being collected and this
        // run, so both are rechecked.
        return entity.hasLeagueValue && entity.hasLeagueValueListener;
    }

    protected override void Execute(System.Collections.Generic.List<LeagueEntity> entities) {
        foreach (var e in entities) {
            var component = e.leagueValue;
            _listenerBuffer.Clear();
            // Calling listeners from this copy lets one of them change the entity's listener list
            // mid-callback without breaking the loop.
            _listenerBuffer.AddRange(e.leagueValueListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLeagueValue(e, component.actual, component.range);
            }
        }
    }
}
