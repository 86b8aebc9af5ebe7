/// <summary>
/// Hands the CarPhysics value of a car entity to that entity's listeners when the component is
/// added. Entities missing either the component or a listener component by Execute time are
/// filtered out.
/// </summary>
public sealed class CarPhysicsEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarPhysicsListener> _listenerBuffer;

    public CarPhysicsEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarPhysicsListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.CarPhysics)
        );
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasCarPhysics && entity.hasCarPhysicsListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            var component = e.carPhysics;
            // The buffer is one list reused for every entity and every run, so it must be emptied
            // first.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carPhysicsListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCarPhysics(e, component.value);
            }
        }
    }
}
