/// <summary>
/// Sends a car entity's Parent component to the listeners on that entity each time Parent is added,
/// passing both the parent value and the worldPositionStays flag unchanged.
/// </summary>
public sealed class CarParentEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarParentListener> _listenerBuffer;

    public CarParentEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarParentListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.Parent)
        );
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasParent && entity.hasCarParentListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            var component = e.parent;
            _listenerBuffer.Clear();
            // Iterating a copy lets a listener remove itself or others from the entity's list
            // during OnParent without breaking this loop; such changes apply from the next run.
            _listenerBuffer.AddRange(e.carParentListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
