/*
 * Broadcasts each motion entity that gains the Cell flag to every listener of the AnyCellListener
 * group. Being a flag, Cell carries no value, so callbacks receive only the entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyCellEventSystem : ReactiveSystem<MotionEntity> {
    private readonly IGroup<MotionEntity> _listeners;
    private readonly List<MotionEntity> _entityBuffer;
    private readonly List<IAnyCellListener> _listenerBuffer;

    public AnyCellEventSystem(Contexts contexts) : base(contexts.motion) {
        _listeners = contexts.motion.GetGroup(MotionMatcher.AnyCellListener);
        _entityBuffer = new List<MotionEntity>();
        _listenerBuffer = new List<IAnyCellListener>();
    }

    protected override ICollector<MotionEntity> GetTrigger(IContext<MotionEntity> context) {
        return context.CreateCollector(MotionMatcher.Cell.Added());
    }

    protected override bool Filter(MotionEntity entity) {
        // The flag is checked again at execution, because it may have been cleared after
        // collection.
        return entity.isCell;
    }

    protected override void Execute(List<MotionEntity> entities) {
        foreach (var e in entities) {
            // The buffer is refilled from the group for each changed entity and reused, so no list
            // is allocated per run.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyCellListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCell(e);
                }
            }
        }
    }
}
