/// <summary>
/// Publishes a car entity's Position value to its listeners whenever Position is added to the
/// entity. The collector gathers the entities, Filter confirms both components are present, and
/// Execute calls OnPosition.
/// </summary>
public sealed class CarPositionEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarPositionListener> _listenerBuffer;

    public CarPositionEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarPositionListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.Position)
        );
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasPosition && entity.hasCarPositionListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            // Read at Execute time, so listeners receive the current position rather than the one
            // present when the trigger fired.
            var component = e.position;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carPositionListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPosition(e, component.value);
            }
        }
    }
}
