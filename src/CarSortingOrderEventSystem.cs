/// <summary>
/// Passes the CarSortingOrder value of a car entity to the listeners held on it whenever that
/// component is added. Execute handles each filtered entity separately and calls OnCarSortingOrder
/// on every listener.
/// </summary>
public sealed class CarSortingOrderEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarSortingOrderListener> _listenerBuffer;

    public CarSortingOrderEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarSortingOrderListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.CarSortingOrder)
        );
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasCarSortingOrder && entity.hasCarSortingOrderListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            var component = e.carSortingOrder;
            _listenerBuffer.Clear();
            // A copy of the listener list is iterated, so changes a listener makes to that list
            // during its callback take effect only on the next run.
            _listenerBuffer.AddRange(e.carSortingOrderListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCarSortingOrder(e, component.value);
            }
        }
    }
}
