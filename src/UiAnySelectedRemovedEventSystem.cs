/// <summary>
/// Broadcasts every UI entity that lost its Selected flag to all listeners held by entities in the
/// UiAnySelectedRemovedListener group. Filter only confirms the flag is still absent at Execute
/// time, so an entity selected again before then is skipped. For each reported entity, the group is
/// copied into _entityBuffer, and for each listener entity, its listeners are copied into
/// _listenerBuffer. OnAnySelectedRemoved then runs on every listener from those copies.
/// </summary>
public sealed class UiAnySelectedRemovedEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly Entitas.IGroup<UiEntity> _listeners;
    readonly System.Collections.Generic.List<UiEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IUiAnySelectedRemovedListener> _listenerBuffer;

    public UiAnySelectedRemovedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.UiAnySelectedRemovedListener);
        _entityBuffer = new System.Collections.Generic.List<UiEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IUiAnySelectedRemovedListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(UiMatcher.Selected));
    }

    protected override bool Filter(UiEntity entity) {
        return !entity.isSelected;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.uiAnySelectedRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySelectedRemoved(e);
                }
            }
        }
    }
}
