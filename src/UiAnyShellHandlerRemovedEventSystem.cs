/// <summary>
/// Broadcasts each UI entity whose ShellHandler component was removed to all listeners on entities
/// in the UiAnyShellHandlerRemovedListener group. Filter requires ShellHandler to still be absent
/// when Execute runs, so a handler re-added before then suppresses the notification. For each
/// reported entity, the listener group is snapshotted into _entityBuffer, and each listener
/// entity's list into _listenerBuffer. OnAnyShellHandlerRemoved then runs on every listener.
/// </summary>
public sealed class UiAnyShellHandlerRemovedEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly Entitas.IGroup<UiEntity> _listeners;
    readonly System.Collections.Generic.List<UiEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IUiAnyShellHandlerRemovedListener> _listenerBuffer;

    public UiAnyShellHandlerRemovedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.UiAnyShellHandlerRemovedListener);
        _entityBuffer = new System.Collections.Generic.List<UiEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IUiAnyShellHandlerRemovedListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(UiMatcher.ShellHandler));
    }

    protected override bool Filter(UiEntity entity) {
        return !entity.hasShellHandler;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.uiAnyShellHandlerRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyShellHandlerRemoved(e);
                }
            }
        }
    }
}
