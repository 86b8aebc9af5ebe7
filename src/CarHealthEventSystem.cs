/// <summary>
/// Pushes a car entity's health to the listeners registered on it each time the CarHealth component
/// is added, passing amount and max as separate arguments. Filter drops entities without a listener
/// component.
/// </summary>
public sealed class CarHealthEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarHealthListener> _listenerBuffer;

    public CarHealthEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarHealthListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.CarHealth)
        );
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasCarHealth && entity.hasCarHealthListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            var component = e.carHealth;
            _listenerBuffer.Clear();
            // Listeners are copied into the buffer first, so a listener that changes the entity's
            // listener list during its callback does not alter this loop.
            _listenerBuffer.AddRange(e.carHealthListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCarHealth(e, component.amount, component.max);
            }
        }
    }
}
