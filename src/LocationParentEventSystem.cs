/// <summary>
/// Forwards a newly added Parent component on a location entity to that entity's own listeners,
/// passing the parent value and the worldPositionStays flag.
/// </summary>
public sealed class LocationParentEventSystem : Entitas.ReactiveSystem<LocationEntity> {

    readonly System.Collections.Generic.List<ILocationParentListener> _listenerBuffer;

    public LocationParentEventSystem(Contexts contexts) : base(contexts.location) {
        _listenerBuffer = new System.Collections.Generic.List<ILocationParentListener>();
    }

    protected override Entitas.ICollector<LocationEntity> GetTrigger(Entitas.IContext<LocationEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(LocationMatcher.Parent)
        );
    }

    protected override bool Filter(LocationEntity entity) {
        return entity.hasParent && entity.hasLocationParentListener;
    }

    protected override void Execute(System.Collections.Generic.List<LocationEntity> entities) {
        foreach (var e in entities) {
            // Read once before any callback, so every listener of this entity receives fields of
            // this same component object.
            var component = e.parent;
            _listenerBuffer.Clear();
            // A snapshot of the listeners; the loop below iterates it, not the entity's own
            // collection, which a callback may change.
            _listenerBuffer.AddRange(e.locationParentListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
