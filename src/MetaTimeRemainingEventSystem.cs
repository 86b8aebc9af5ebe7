/// <summary>
/// Sends the value of a TimeRemaining component added to a meta entity to that entity's own
/// listeners; its removal is handled by MetaTimeRemainingRemovedEventSystem.
/// </summary>
public sealed class MetaTimeRemainingEventSystem : Entitas.ReactiveSystem<MetaEntity> {

    readonly System.Collections.Generic.List<IMetaTimeRemainingListener> _listenerBuffer;

    public MetaTimeRemainingEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new System.Collections.Generic.List<IMetaTimeRemainingListener>();
    }

    protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.TimeRemaining)
        );
    }

    protected override bool Filter(MetaEntity entity) {
        // Entities lacking either the component or a listener component by Execute time get no
        // call.
        return entity.hasTimeRemaining && entity.hasMetaTimeRemainingListener;
    }

    protected override void Execute(System.Collections.Generic.List<MetaEntity> entities) {
        foreach (var e in entities) {
            var component = e.timeRemaining;
            _listenerBuffer.Clear();
            // Listeners run from this copy, not from the entity's collection, which a callback may
            // alter.
            _listenerBuffer.AddRange(e.metaTimeRemainingListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemaining(e, component.value);
            }
        }
    }
}
