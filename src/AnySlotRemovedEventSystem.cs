/*
 * Tells every any-slot-removed listener when a slot entity loses its slot component. Removals are
 * collected between runs, and Filter keeps only entities that still lack the component. Execute
 * then calls each listener of each listener entity with just the entity, since the removed values
 * are no longer on it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnySlotRemovedEventSystem : ReactiveSystem<SlotEntity> {

    readonly IGroup<SlotEntity> _listeners;
    readonly List<SlotEntity> _entityBuffer;
    readonly List<IAnySlotRemovedListener> _listenerBuffer;

    public AnySlotRemovedEventSystem(Contexts contexts) : base(contexts.slot) {
        _listeners = contexts.slot.GetGroup(SlotMatcher.AnySlotRemovedListener);
        _entityBuffer = new List<SlotEntity>();
        _listenerBuffer = new List<IAnySlotRemovedListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.Slot.Removed());
    }

    /// <summary>
    /// An entity whose slot was removed and then added back before this system runs is dropped
    /// here, so listeners see no removal.
    /// </summary>
    protected override bool Filter(SlotEntity entity) {
        return !entity.hasSlot;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Listeners are copied into the shared buffer first, so a callback that changes
                // this entity's listener collection leaves the running loop unaffected.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anySlotRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySlotRemoved(e);
                }
            }
        }
    }
}
