/// <summary>
/// Calls OnDestroyed on the listeners held by a UI entity after its Destroyed flag is added. Filter
/// drops entities that no longer carry the flag at Execute time, or that have no
/// UiDestroyedListener component. Each entity's listeners are copied into one reused buffer, and
/// the calls run from that copy rather than from the entity's collection.
/// </summary>
public sealed class UiDestroyedEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly System.Collections.Generic.List<IUiDestroyedListener> _listenerBuffer;

    public UiDestroyedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new System.Collections.Generic.List<IUiDestroyedListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(UiMatcher.Destroyed));
    }

    protected override bool Filter(UiEntity entity) {
        return entity.isDestroyed && entity.hasUiDestroyedListener;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.uiDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
