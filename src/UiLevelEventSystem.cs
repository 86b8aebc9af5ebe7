/// <summary>
/// Passes a UI entity's level value to the listeners attached to that entity after its Level
/// component is added. Filter keeps only entities that still hold both Level and UiLevelListener
/// when Execute runs. The level is read once per entity, so every listener receives the same
/// current value. The calls run from a reused, freshly refilled buffer.
/// </summary>
public sealed class UiLevelEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly System.Collections.Generic.List<IUiLevelListener> _listenerBuffer;

    public UiLevelEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new System.Collections.Generic.List<IUiLevelListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(UiMatcher.Level));
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasLevel && entity.hasUiLevelListener;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.level;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.uiLevelListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLevel(e, component.value);
            }
        }
    }
}
