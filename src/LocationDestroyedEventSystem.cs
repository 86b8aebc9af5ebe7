/// <summary>
/// Calls OnDestroyed on a location entity's own listeners once the Destroyed flag is set on it; no
/// component values are passed.
/// </summary>
public sealed class LocationDestroyedEventSystem : Entitas.ReactiveSystem<LocationEntity> {

    readonly System.Collections.Generic.List<ILocationDestroyedListener> _listenerBuffer;

    public LocationDestroyedEventSystem(Contexts contexts) : base(contexts.location) {
        _listenerBuffer = new System.Collections.Generic.List<ILocationDestroyedListener>();
    }

    protected override Entitas.ICollector<LocationEntity> GetTrigger(Entitas.IContext<LocationEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(LocationMatcher.Destroyed)
        );
    }

    protected override bool Filter(LocationEntity entity) {
        // Rechecks the flag because it may be cleared, or the listener removed, after the
        // collector picked the entity up.
        return entity.isDestroyed && entity.hasLocationDestroyedListener;
    }

    protected override void Execute(System.Collections.Generic.List<LocationEntity> entities) {
        foreach (var e in entities) {
            // The shared buffer is emptied first so listeners from the previous entity are not
            // called again.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.locationDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
