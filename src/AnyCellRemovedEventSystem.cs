/*
 * Notifies all listeners of the AnyCellRemovedListener group whenever a motion entity loses the
 * Cell flag. The collector gathers entities whose flag was cleared, Filter keeps those still
 * without it, and Execute calls each listener with the entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyCellRemovedEventSystem : ReactiveSystem<MotionEntity> {
    private readonly IGroup<MotionEntity> _listeners;
    private readonly List<MotionEntity> _entityBuffer;
    private readonly List<IAnyCellRemovedListener> _listenerBuffer;

    public AnyCellRemovedEventSystem(Contexts contexts) : base(contexts.motion) {
        _listeners = contexts.motion.GetGroup(MotionMatcher.AnyCellRemovedListener);
        _entityBuffer = new List<MotionEntity>();
        _listenerBuffer = new List<IAnyCellRemovedListener>();
    }

    protected override ICollector<MotionEntity> GetTrigger(IContext<MotionEntity> context) {
        return context.CreateCollector(MotionMatcher.Cell.Removed());
    }

    protected override bool Filter(MotionEntity entity) {
        // An entity whose flag was cleared and then set again before this run is skipped, so it
        // gets no removed call.
        return !entity.isCell;
    }

    protected override void Execute(List<MotionEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A copy of this listener entity's list, cleared first because the same buffer
                // serves every listener entity in turn.
                _listenerBuffer.AddRange(listenerEntity.anyCellRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCellRemoved(e);
                }
            }
        }
    }
}
