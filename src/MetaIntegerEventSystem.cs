/// <summary>
/// Passes the integer value of a meta entity to its own listeners when an Integer component is
/// added; ActualInteger has its own system.
/// </summary>
public sealed class MetaIntegerEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaIntegerListener> _listenerBuffer;

    public MetaIntegerEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaIntegerListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.Integer)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // Entities without a listener component are dropped here, so collecting them costs no
        // callback.
        return entity.hasInteger && entity.hasMetaIntegerListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            // Fetched once per entity, before any listener runs, so all of them see the same
            // component object.
            var component = e.integer;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.metaIntegerListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnInteger(e, component.value);
            }
        }
    }
}
