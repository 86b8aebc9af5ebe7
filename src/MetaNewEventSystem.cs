/// <summary>
/// Calls OnNew on a meta entity's own listeners when its New flag is set; MetaNewRemovedEventSystem
/// reports the flag going away.
/// </summary>
public sealed class MetaNewEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaNewListener> _listenerBuffer;

    public MetaNewEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaNewListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.New)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // Skips the entity if New was cleared or its listener removed before this run.
        return entity.isNew && entity.hasMetaNewListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copy taken so a callback changing the entity's listener list cannot upset the loop.
            _listenerBuffer.AddRange(e.metaNewListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnNew(e);
            }
        }
    }
}
