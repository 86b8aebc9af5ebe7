/// <summary>
/// Calls OnNewRemoved on a meta entity's own listeners when its New flag is removed, collected
/// through a Removed trigger.
/// </summary>
public sealed class MetaNewRemovedEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaNewRemovedListener> _listenerBuffer;

    public MetaNewRemovedEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaNewRemovedListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(MetaMatcher.New)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // If New came back before Execute, the negation fails and nothing is reported for that
        // entity.
        return !entity.isNew && entity.hasMetaNewRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            // Clearing first keeps the shared buffer holding only this entity's listeners.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.metaNewRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnNewRemoved(e);
            }
        }
    }
}
