/// <summary>
/// Pushes the position value of a location entity to its own listeners whenever a Position
/// component is added to it.
/// </summary>
public sealed class LocationPositionEventSystem : Entitas.ReactiveSystem<LocationEntity> {

    readonly System.Collections.Generic.List<ILocationPositionListener> _listenerBuffer;

    public LocationPositionEventSystem(Contexts contexts) : base(contexts.location) {
        _listenerBuffer = new System.Collections.Generic.List<ILocationPositionListener>();
    }

    protected override Entitas.ICollector<LocationEntity> GetTrigger(Entitas.IContext<LocationEntity> context) {
        // Fires on additions only; removing Position triggers nothing in this system.
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(LocationMatcher.Position)
        );
    }

    protected override bool Filter(LocationEntity entity) {
        // Skips entities that no longer have a position, or have no listener component, by the
        // time Execute runs.
        return entity.hasPosition && entity.hasLocationPositionListener;
    }

    protected override void Execute(System.Collections.Generic.List<LocationEntity> entities) {
        foreach (var e in entities) {
            var component = e.position;
            _listenerBuffer.Clear();
            // Copying first keeps the loop stable if a listener unsubscribes itself.
            _listenerBuffer.AddRange(e.locationPositionListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPosition(e, component.value);
            }
        }
    }
}
