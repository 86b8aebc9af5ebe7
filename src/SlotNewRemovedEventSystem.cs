/*
 * Calls a slot entity's own removed-listeners once its New flag is taken away. Filter requires the
 * flag to still be off when the system runs, so clearing it and setting it again before then
 * raises nothing.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SlotNewRemovedEventSystem : ReactiveSystem<SlotEntity> {

    readonly List<ISlotNewRemovedListener> _listenerBuffer;

    public SlotNewRemovedEventSystem(Contexts contexts) : base(contexts.slot) {
        _listenerBuffer = new List<ISlotNewRemovedListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.New.Removed());
    }

    protected override bool Filter(SlotEntity entity) {
        return !entity.isNew && entity.hasSlotNewRemovedListener;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The list is copied first so callbacks that edit the listener list do not alter this
            // loop.
            _listenerBuffer.AddRange(e.slotNewRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnNewRemoved(e);
            }
        }
    }
}
