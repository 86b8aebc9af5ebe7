/// <summary>
/// Forwards the CarEmitters value to the listeners stored on the same car entity whenever that
/// component is added. Only entities that still hold both the component and a listener component
/// reach Execute.
/// </summary>
public sealed class CarEmittersEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarEmittersListener> _listenerBuffer;

    public CarEmittersEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarEmittersListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.CarEmitters)
        );
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasCarEmitters && entity.hasCarEmittersListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            // Read when Execute runs, not when the trigger fired, so listeners get the value
            // current at that moment.
            var component = e.carEmitters;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carEmittersListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCarEmitters(e, component.value);
            }
        }
    }
}
