/*
 * When a slot entity gains the Destroyed flag, calls the destroyed listeners stored on that same
 * slot. Filter checks both the flag and the listener component at execution time, so a slot with
 * no listener, or whose flag was cleared, is skipped.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SlotDestroyedEventSystem : ReactiveSystem<SlotEntity> {

    readonly List<ISlotDestroyedListener> _listenerBuffer;

    public SlotDestroyedEventSystem(Contexts contexts) : base(contexts.slot) {
        _listenerBuffer = new List<ISlotDestroyedListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.Destroyed.Added());
    }

    protected override bool Filter(SlotEntity entity) {
        return entity.isDestroyed && entity.hasSlotDestroyedListener;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.slotDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
