/// <summary>
/// Broadcasts every UI entity that gains a UiHandler component, together with its handler, to all
/// listeners on entities in the UiAnyUiHandlerListener group. Filter rechecks only that UiHandler
/// is still present at Execute time. The component is read once per reported entity. For each
/// listener entity, its listeners are copied into _listenerBuffer before OnAnyUiHandler is called,
/// so three reported entities mean three calls per listener.
/// </summary>
public sealed class UiAnyUiHandlerEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly Entitas.IGroup<UiEntity> _listeners;
    readonly System.Collections.Generic.List<UiEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IUiAnyUiHandlerListener> _listenerBuffer;

    public UiAnyUiHandlerEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.UiAnyUiHandlerListener);
        _entityBuffer = new System.Collections.Generic.List<UiEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IUiAnyUiHandlerListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(UiMatcher.UiHandler));
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasUiHandler;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiHandler;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.uiAnyUiHandlerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUiHandler(e, component.handler);
                }
            }
        }
    }
}
