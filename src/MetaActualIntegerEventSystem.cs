/// <summary>
/// Sends the integer value of a newly added ActualInteger component on a meta entity to that
/// entity's own listeners.
/// </summary>
public sealed class MetaActualIntegerEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaActualIntegerListener> _listenerBuffer;

    public MetaActualIntegerEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaActualIntegerListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.ActualInteger)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // Both the component and the listener component must still be present when Execute runs;
        // otherwise the entity is passed over.
        return entity.hasActualInteger && entity.hasMetaActualIntegerListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            // Read once, before callbacks, so all listeners of this entity get the value from the
            // same component object.
            var component = e.actualInteger;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.metaActualIntegerListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnActualInteger(e, component.value);
            }
        }
    }
}
