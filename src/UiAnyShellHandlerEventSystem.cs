/// <summary>
/// Broadcasts each UI entity that gains a ShellHandler component, together with that component's
/// handler, to all listeners on entities in the UiAnyShellHandlerListener group. Filter rechecks
/// only that ShellHandler is still present, so no listener component is needed on the reported
/// entity. The component is read once per reported entity. The group and each listener list are
/// then copied into reused buffers before OnAnyShellHandler is called on every listener.
/// </summary>
public sealed class UiAnyShellHandlerEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly Entitas.IGroup<UiEntity> _listeners;
    readonly System.Collections.Generic.List<UiEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IUiAnyShellHandlerListener> _listenerBuffer;

    public UiAnyShellHandlerEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.UiAnyShellHandlerListener);
        _entityBuffer = new System.Collections.Generic.List<UiEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IUiAnyShellHandlerListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(UiMatcher.ShellHandler));
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasShellHandler;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.shellHandler;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.uiAnyShellHandlerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyShellHandler(e, component.handler);
                }
            }
        }
    }
}
