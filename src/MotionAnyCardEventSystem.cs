/// <summary>
/// Broadcasts the type of each Card component added to any motion entity to the listeners of every
/// entity in the MotionAnyCardListener group.
/// </summary>
public sealed class MotionAnyCardEventSystem : Entitas.ReactiveSystem<MotionEntity> {

    readonly Entitas.IGroup<MotionEntity> _listeners;
    readonly System.Collections.Generic.List<MotionEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IMotionAnyCardListener> _listenerBuffer;

    public MotionAnyCardEventSystem(Contexts contexts) : base(contexts.motion) {
        // Listener source: all motion entities carrying MotionAnyCardListener, which need not
        // include the entity that changed.
        _listeners = contexts.motion.GetGroup(MotionMatcher.MotionAnyCardListener);
        _entityBuffer = new System.Collections.Generic.List<MotionEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IMotionAnyCardListener>();
    }

    protected override Entitas.ICollector<MotionEntity> GetTrigger(Entitas.IContext<MotionEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(MotionMatcher.Card)
        );
    }

    protected override bool Filter(MotionEntity entity) {
        // Only the card is rechecked; the changed entity needs no listener of its own.
        return entity.hasCard;
    }

    protected override void Execute(System.Collections.Generic.List<MotionEntity> entities) {
        foreach (var e in entities) {
            var component = e.card;

            // Listener entities are re-read into the buffer per changed entity; with 2 cards added
            // and 3 listener entities, listener lists are copied and walked 6 times.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.motionAnyCardListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCard(e, component.type);
                }
            }
        }
    }
}
