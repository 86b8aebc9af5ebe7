/// <summary>
/// Works on the stats context. It calls OnDestroyed on the listeners of a stats entity after that
/// entity's Destroyed flag is added. Filter drops entities whose flag is gone again by Execute
/// time, or that have no StatsDestroyedListener component. Each entity's listeners are copied into
/// one reused buffer and called from that copy.
/// </summary>
public sealed class StatsDestroyedEventSystem : Entitas.ReactiveSystem<StatsEntity> {

    readonly System.Collections.Generic.List<IStatsDestroyedListener> _listenerBuffer;

    public StatsDestroyedEventSystem(Contexts contexts) : base(contexts.stats) {
        _listenerBuffer = new System.Collections.Generic.List<IStatsDestroyedListener>();
    }

    protected override Entitas.ICollector<StatsEntity> GetTrigger(Entitas.IContext<StatsEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(StatsMatcher.Destroyed));
    }

    protected override bool Filter(StatsEntity entity) {
        return entity.isDestroyed && entity.hasStatsDestroyedListener;
    }

    protected override void Execute(System.Collections.Generic.List<StatsEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.statsDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
