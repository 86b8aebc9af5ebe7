/// <summary>
/// Calls OnActive on a meta entity's own listeners when its Active flag is set;
/// MetaActiveRemovedEventSystem covers the opposite change.
/// </summary>
public sealed class MetaActiveEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaActiveListener> _listenerBuffer;

    public MetaActiveEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaActiveListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.Active)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // Guards against the flag being unset, or the listener removed, after the entity was
        // collected.
        return entity.isActive && entity.hasMetaActiveListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners run from this copy, so subscribing or unsubscribing inside OnActive leaves
            // the loop intact.
            _listenerBuffer.AddRange(e.metaActiveListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnActive(e);
            }
        }
    }
}
