/// <summary>
/// Forwards a Parent component added to a meta entity to that entity's own listeners, with its
/// parent value and worldPositionStays flag.
/// </summary>
public sealed class MetaParentEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaParentListener> _listenerBuffer;

    public MetaParentEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaParentListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.Parent)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // Both components are rechecked at Execute time, as either may be gone since collection.
        return entity.hasParent && entity.hasMetaParentListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            // Read once so each listener of this entity gets fields of the same component object.
            var component = e.parent;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.metaParentListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
