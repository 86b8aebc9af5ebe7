/*
 * Calls a slot entity's own new-listeners when it gains the New flag, passing only the entity.
 * Changes are collected between runs. Filter discards slots that lost the flag or the listener
 * component before execution.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SlotNewEventSystem : ReactiveSystem<SlotEntity> {

    readonly List<ISlotNewListener> _listenerBuffer;

    public SlotNewEventSystem(Contexts contexts) : base(contexts.slot) {
        _listenerBuffer = new List<ISlotNewListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.New.Added());
    }

    protected override bool Filter(SlotEntity entity) {
        return entity.isNew && entity.hasSlotNewListener;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.slotNewListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnNew(e);
            }
        }
    }
}
