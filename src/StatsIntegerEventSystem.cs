/// <summary>
/// Sends a stats entity's integer value to the listeners attached to that entity after its Integer
/// component is added. Filter keeps only entities that still hold both Integer and
/// StatsIntegerListener at Execute time. The value is read once per entity, so all of its listeners
/// see the same current number. The calls iterate a copied buffer rather than the entity's
/// collection.
/// </summary>
public sealed class StatsIntegerEventSystem : Entitas.ReactiveSystem<StatsEntity> {

    readonly System.Collections.Generic.List<IStatsIntegerListener> _listenerBuffer;

    public StatsIntegerEventSystem(Contexts contexts) : base(contexts.stats) {
        _listenerBuffer = new System.Collections.Generic.List<IStatsIntegerListener>();
    }

    protected override Entitas.ICollector<StatsEntity> GetTrigger(Entitas.IContext<StatsEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(StatsMatcher.Integer));
    }

    protected override bool Filter(StatsEntity entity) {
        return entity.hasInteger && entity.hasStatsIntegerListener;
    }

    protected override void Execute(System.Collections.Generic.List<StatsEntity> entities) {
        foreach (var e in entities) {
            var component = e.integer;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.statsIntegerListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnInteger(e, component.value);
            }
        }
    }
}
