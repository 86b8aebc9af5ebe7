/*
 * Passes a slot entity's newly added Parent component to the parent listeners on that entity. Each
 * listener gets both of the component's fields: the parent value and the worldPositionStays flag.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SlotParentEventSystem : ReactiveSystem<SlotEntity> {

    readonly List<ISlotParentListener> _listenerBuffer;

    public SlotParentEventSystem(Contexts contexts) : base(contexts.slot) {
        _listenerBuffer = new List<ISlotParentListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.Parent.Added());
    }

    protected override bool Filter(SlotEntity entity) {
        return entity.hasParent && entity.hasSlotParentListener;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var e in entities) {
            // Filter has confirmed the Parent component, so this read succeeds for every entity
            // that reaches this point.
            var component = e.parent;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.slotParentListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
