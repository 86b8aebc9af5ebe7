/// <summary>
/// Calls OnLevelRemoved on a UI entity's own listeners after its Level component is removed. Filter
/// requires Level to still be missing at Execute time, so an entity that got a level back before
/// then is not reported. Entities without a UiLevelRemovedListener component are skipped too. For
/// each entity, listeners are copied into a reused buffer and called from it.
/// </summary>
public sealed class UiLevelRemovedEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly System.Collections.Generic.List<IUiLevelRemovedListener> _listenerBuffer;

    public UiLevelRemovedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new System.Collections.Generic.List<IUiLevelRemovedListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(UiMatcher.Level));
    }

    protected override bool Filter(UiEntity entity) {
        return !entity.hasLevel && entity.hasUiLevelRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.uiLevelRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLevelRemoved(e);
            }
        }
    }
}
