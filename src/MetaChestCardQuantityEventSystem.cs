/// <summary>
/// Hands the value of a ChestCardQuantity component, when one is added to a meta entity, to that
/// entity's own listeners.
/// </summary>
public sealed class MetaChestCardQuantityEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaChestCardQuantityListener> _listenerBuffer;

    public MetaChestCardQuantityEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaChestCardQuantityListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.ChestCardQuantity)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // An entity without a listener component, or that lost the quantity before this run,
        // produces no calls.
        return entity.hasChestCardQuantity && entity.hasMetaChestCardQuantityListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            var component = e.chestCardQuantity;
            // One buffer serves every entity, so no list is allocated per dispatch; Clear drops
            // the previous entity's listeners first.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.metaChestCardQuantityListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnChestCardQuantity(e, component.value);
            }
        }
    }
}
