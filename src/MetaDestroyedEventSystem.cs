/// <summary>
/// Calls OnDestroyed on a meta entity's own listeners once its Destroyed flag is set, passing only
/// the entity.
/// </summary>
public sealed class MetaDestroyedEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaDestroyedListener> _listenerBuffer;

    public MetaDestroyedEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaDestroyedListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.Destroyed)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // Both the flag and the listener component are rechecked, since either may change between
        // collection and Execute.
        return entity.isDestroyed && entity.hasMetaDestroyedListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Iterating a copy lets a listener remove itself during OnDestroyed without disturbing
            // this loop.
            _listenerBuffer.AddRange(e.metaDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
