/// <summary>
/// Calls OnTimeRemainingRemoved on a meta entity's own listeners after its TimeRemaining component
/// is removed; no value is passed since the component is gone.
/// </summary>
public sealed class MetaTimeRemainingRemovedEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaTimeRemainingRemovedListener> _listenerBuffer;

    public MetaTimeRemainingRemovedEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaTimeRemainingRemovedListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(MetaMatcher.TimeRemaining)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // If TimeRemaining was added back before this run, the entity is skipped, so only a
        // removal that still stands is reported.
        return !entity.hasTimeRemaining && entity.hasMetaTimeRemainingRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Per-entity snapshot in the shared buffer, cleared just above.
            _listenerBuffer.AddRange(e.metaTimeRemainingRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemainingRemoved(e);
            }
        }
    }
}
