/// <summary>
/// Tells the listeners of every entity in the MotionAnyCardRemovedListener group whenever a Card
/// component is removed from any motion entity.
/// </summary>
public sealed class MotionAnyCardRemovedEventSystem : Entitas.ReactiveSystem<MotionEntity> {

    readonly Entitas.IGroup<MotionEntity> _listeners;
    readonly System.Collections.Generic.List<MotionEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IMotionAnyCardRemovedListener> _listenerBuffer;

    public MotionAnyCardRemovedEventSystem(Contexts contexts) : base(contexts.motion) {
        _listeners = contexts.motion.GetGroup(MotionMatcher.MotionAnyCardRemovedListener);
        _entityBuffer = new System.Collections.Generic.List<MotionEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IMotionAnyCardRemovedListener>();
    }

    protected override Entitas.ICollector<MotionEntity> GetTrigger(Entitas.IContext<MotionEntity> context) {
        // Removed trigger: entities are collected when Card leaves them.
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(MotionMatcher.Card)
        );
    }

    protected override bool Filter(MotionEntity entity) {
        // If Card was added again before Execute, the entity is skipped, since the removal no
        // longer holds.
        return !entity.hasCard;
    }

    protected override void Execute(System.Collections.Generic.List<MotionEntity> entities) {
        foreach (var e in entities) {
            // For each removed card, every listener entity's list is copied and called in turn;
            // with 1 entity and 2 listener entities holding 1 and 3 listeners, OnAnyCardRemoved
            // runs 4 times.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.motionAnyCardRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCardRemoved(e);
                }
            }
        }
    }
}
