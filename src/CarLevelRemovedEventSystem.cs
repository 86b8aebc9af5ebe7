/// <summary>
/// Notifies a car entity's removed-listeners once its Level component has been removed; no value is
/// passed, only the entity.
/// </summary>
public sealed class CarLevelRemovedEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarLevelRemovedListener> _listenerBuffer;

    public CarLevelRemovedEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarLevelRemovedListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(CarMatcher.Level)
        );
    }

    protected override bool Filter(CarEntity entity) {
        // The negated check skips entities whose Level was added back between the removal and this
        // run.
        return !entity.hasLevel && entity.hasCarLevelRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Clearing before the copy keeps listeners of an earlier entity out of the buffer.
            _listenerBuffer.AddRange(e.carLevelRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLevelRemoved(e);
            }
        }
    }
}
