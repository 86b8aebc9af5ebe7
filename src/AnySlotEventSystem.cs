/*
 * Broadcasts each addition of the slot component to every any-slot listener. The base reactive
 * system collects slot entities whose slot was added since the last run, and Filter drops any that
 * have lost it again. Execute then passes the entity's index, type and slot values to every
 * listener held by each entity in the listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnySlotEventSystem : ReactiveSystem<SlotEntity> {

    readonly IGroup<SlotEntity> _listeners;
    readonly List<SlotEntity> _entityBuffer;
    readonly List<IAnySlotListener> _listenerBuffer;

    public AnySlotEventSystem(Contexts contexts) : base(contexts.slot) {
        _listeners = contexts.slot.GetGroup(SlotMatcher.AnySlotListener);
        _entityBuffer = new List<SlotEntity>();
        _listenerBuffer = new List<IAnySlotListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.Slot.Added());
    }

    /// <summary>
    /// Checks the current state because the slot may have been removed after the trigger fired but
    /// before Execute runs; such entities raise no event.
    /// </summary>
    protected override bool Filter(SlotEntity entity) {
        return entity.hasSlot;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var e in entities) {
            var component = e.slot;
            // For example, two changed entities and three listener entities holding two listeners
            // each give 2×3×2 = 12 callbacks.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anySlotListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySlot(e, component.index, component.type, component.slot);
                }
            }
        }
    }
}
