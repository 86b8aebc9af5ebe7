/// <summary>
/// Broadcasts each UiHandler added to any meta entity to the listeners of every entity in the
/// MetaAnyUiHandlerListener group, not only those on the changed entity.
/// </summary>
public sealed class MetaAnyUiHandlerEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly Entitas.IGroup<MetaEntity> _listeners;
    readonly System.Collections.Generic.List<MetaEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IMetaAnyUiHandlerListener> _listenerBuffer;

    public MetaAnyUiHandlerEventSystem(Contexts contexts) : base(contexts.meta) {
        // Entities holding MetaAnyUiHandlerListener; this group is where the listeners come from.
        _listeners = contexts.meta.GetGroup(MetaMatcher.MetaAnyUiHandlerListener);
        _entityBuffer = new System.Collections.Generic.List<MetaEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IMetaAnyUiHandlerListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.UiHandler)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // No listener check here, since listeners live on other entities; only the handler must
        // still exist.
        return entity.hasUiHandler;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiHandler;

            // GetEntities refills the reused buffer; with 2 changed entities and 3 listener
            // entities, every listener of each of the 3 gets OnAnyUiHandler twice, once per
            // changed entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.metaAnyUiHandlerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiHandler(e, component.handler);
                }
            }
        }
    }
}
