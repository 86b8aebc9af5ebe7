/// <summary>
/// Broadcasts each newly selected UI entity to every listener held by any entity in the
/// UiAnySelectedListener group. Listeners on the selected entity itself are not the only ones
/// reached. Filter only rechecks that the Selected flag is still set. For each selected entity, the
/// group is copied into _entityBuffer and each listener entity's list into _listenerBuffer. With
/// two selected entities and three listener entities, each listener is called twice, once per
/// selected entity.
/// </summary>
public sealed class UiAnySelectedEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly Entitas.IGroup<UiEntity> _listeners;
    readonly System.Collections.Generic.List<UiEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IUiAnySelectedListener> _listenerBuffer;

    public UiAnySelectedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.UiAnySelectedListener);
        _entityBuffer = new System.Collections.Generic.List<UiEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IUiAnySelectedListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(UiMatcher.Selected));
    }

    protected override bool Filter(UiEntity entity) {
        return entity.isSelected;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.uiAnySelectedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySelected(e);
                }
            }
        }
    }
}
