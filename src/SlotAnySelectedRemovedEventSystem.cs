/*
 * Reports each slot entity that has lost its Selected flag to every slot entity in the
 * any-selected-removed listener group. Filter rejects entities selected again before the run, so a
 * quick off-and-on toggle produces no event.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SlotAnySelectedRemovedEventSystem : ReactiveSystem<SlotEntity> {

    readonly IGroup<SlotEntity> _listeners;
    readonly List<SlotEntity> _entityBuffer;
    readonly List<ISlotAnySelectedRemovedListener> _listenerBuffer;

    public SlotAnySelectedRemovedEventSystem(Contexts contexts) : base(contexts.slot) {
        _listeners = contexts.slot.GetGroup(SlotMatcher.SlotAnySelectedRemovedListener);
        _entityBuffer = new List<SlotEntity>();
        _listenerBuffer = new List<ISlotAnySelectedRemovedListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.Selected.Removed());
    }

    protected override bool Filter(SlotEntity entity) {
        return !entity.isSelected;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var e in entities) {
            // Three deselected slots and two listener entities give six rounds, and each round
            // calls every listener of one listener entity.
            foreach (var listener in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listener.slotAnySelectedRemovedListener.value);
                foreach (var listenerComponent in _listenerBuffer) {
                    listenerComponent.OnAnySelectedRemoved(e);
                }
            }
        }
    }
}
