/// <summary>
/// Calls OnOnBump on a car entity's own listeners when its OnBump flag is set, passing only the
/// entity.
/// </summary>
public sealed class OnBumpEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<IOnBumpListener> _listenerBuffer;

    public OnBumpEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<IOnBumpListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CarMatcher.OnBump)
        );
    }

    protected override bool Filter(CarEntity entity) {
        // The flag and listener component are rechecked, since either may change after the
        // collector records the entity.
        return entity.isOnBump && entity.hasOnBumpListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Snapshot of listeners in the shared buffer, rebuilt for each car.
            _listenerBuffer.AddRange(e.onBumpListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnOnBump(e);
            }
        }
    }
}
