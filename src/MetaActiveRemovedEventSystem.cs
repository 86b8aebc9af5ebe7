/// <summary>
/// Calls OnActiveRemoved on a meta entity's own listeners when its Active flag is taken away, using
/// a Removed trigger instead of Added.
/// </summary>
public sealed class MetaActiveRemovedEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaActiveRemovedListener> _listenerBuffer;

    public MetaActiveRemovedEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaActiveRemovedListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(MetaMatcher.Active)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // Negated check: if Active was set again before this run, the entity is skipped, so
        // listeners only hear of a removal that still holds.
        return !entity.isActive && entity.hasMetaActiveRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Snapshot taken per entity, reusing one buffer.
            _listenerBuffer.AddRange(e.metaActiveRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnActiveRemoved(e);
            }
        }
    }
}
