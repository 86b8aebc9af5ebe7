/// <summary>
/// Passes the position value of a motion entity to its own listeners whenever a Position component
/// is added to it.
/// </summary>
public sealed class MotionPositionEventSystem : Entitas.ReactiveSystem<MotionEntity> {

    readonly System.Collections.Generic.List<IMotionPositionListener> _listenerBuffer;

    public MotionPositionEventSystem(Contexts contexts) : base(contexts.motion) {
        _listenerBuffer = new System.Collections.Generic.List<IMotionPositionListener>();
    }

    protected override Entitas.ICollector<MotionEntity> GetTrigger(Entitas.IContext<MotionEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MotionMatcher.Position)
        );
    }

    protected override bool Filter(MotionEntity entity) {
        // Entities that lost the position or have no listener component by Execute time are left
        // out.
        return entity.hasPosition && entity.hasMotionPositionListener;
    }

    protected override void Execute(System.Collections.Generic.List<MotionEntity> entities) {
        foreach (var e in entities) {
            var component = e.position;
            _listenerBuffer.Clear();
            // Calls go through this copy, so a listener unsubscribing during OnPosition does not
            // break iteration.
            _listenerBuffer.AddRange(e.motionPositionListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPosition(e, component.value);
            }
        }
    }
}
