/// <summary>
/// Calls the removed-listeners of a car entity after its CarEmitters component is removed. The
/// collector reacts to removal, and Filter passes only entities still lacking the component, so an
/// entity that got it back before Execute is skipped.
/// </summary>
public sealed class CarEmittersRemovedEventSystem : Entitas.ReactiveSystem<CarEntity> {

    readonly System.Collections.Generic.List<ICarEmittersRemovedListener> _listenerBuffer;

    public CarEmittersRemovedEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new System.Collections.Generic.List<ICarEmittersRemovedListener>();
    }

    protected override Entitas.ICollector<CarEntity> GetTrigger(Entitas.IContext<CarEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(CarMatcher.CarEmitters)
        );
    }

    protected override bool Filter(CarEntity entity) {
        return !entity.hasCarEmitters && entity.hasCarEmittersRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<CarEntity> entities) {
        foreach (var e in entities) {
            // The buffer is shared by every entity, so it is cleared each time; without this the
            // previous entity's listeners would be called again.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carEmittersRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCarEmittersRemoved(e);
            }
        }
    }
}
