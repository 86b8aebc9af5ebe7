/// <summary>
/// Delivers the CarImpulse value of a car entity to that entity's own listeners when the component
/// is added. Execute walks the filtered entities and calls OnCarImpulse on every listener of each.
/// </summary>
public sealed class CarImpulseEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarImpulseListener> _listenerBuffer;

    public CarImpulseEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarImpulseListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.CarImpulse)
        );
    }

    protected override bool Filter(CarEntity entity) {
        // Both checks are needed: the trigger only records that the component was added at some
        // point, not that it or a listener is still there.
        return entity.hasCarImpulse && entity.hasCarImpulseListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            var component = e.carImpulse;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carImpulseListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCarImpulse(e, component.value);
            }
        }
    }
}
