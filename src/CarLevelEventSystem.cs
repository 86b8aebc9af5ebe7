/// <summary>
/// Reports a car entity's Level value to the listeners attached to it whenever Level is added. The
/// collector gathers entities, Filter rechecks each one, and Execute notifies the listeners.
/// </summary>
public sealed class CarLevelEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarLevelListener> _listenerBuffer;

    public CarLevelEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarLevelListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.Level)
        );
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasLevel && entity.hasCarLevelListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            // Fetched once per entity and shared by all its listeners, so every listener sees the
            // same value.
            var component = e.level;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carLevelListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLevel(e, component.value);
            }
        }
    }
}
