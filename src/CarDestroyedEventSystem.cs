/// <summary>
/// Tells a car entity's own listeners when the Destroyed flag is added to it. The collector gathers
/// those entities, Filter keeps the ones still flagged and holding listeners, and Execute calls
/// OnDestroyed on each listener in turn.
/// </summary>
public sealed class CarDestroyedEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarDestroyedListener> _listenerBuffer;

    public CarDestroyedEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarDestroyedListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.Destroyed)
        );
    }

    protected override bool Filter(CarEntity entity) {
        // Checked again at Execute time, since the flag or the listener component can change after
        // the collector picked the entity up.
        return entity.isDestroyed && entity.hasCarDestroyedListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
