/*
 * Announces each slot entity that gains the Selected flag to every slot entity in the any-selected
 * listener group. Filter needs only the flag, since listeners are found through the group and not
 * on the selected entity itself.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SlotAnySelectedEventSystem : ReactiveSystem<SlotEntity> {

    readonly IGroup<SlotEntity> _listeners;
    readonly List<SlotEntity> _entityBuffer;
    readonly List<ISlotAnySelectedListener> _listenerBuffer;

    public SlotAnySelectedEventSystem(Contexts contexts) : base(contexts.slot) {
        _listeners = contexts.slot.GetGroup(SlotMatcher.SlotAnySelectedListener);
        _entityBuffer = new List<SlotEntity>();
        _listenerBuffer = new List<ISlotAnySelectedListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.Selected.Added());
    }

    protected override bool Filter(SlotEntity entity) {
        return entity.isSelected;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var e in entities) {
            // The group is re-read into the shared buffer for each changed entity, so a listener
            // entity added by a callback takes part from the next changed entity on.
            foreach (var listener in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listener.slotAnySelectedListener.value);
                foreach (var listenerComponent in _listenerBuffer) {
                    listenerComponent.OnAnySelected(e);
                }
            }
        }
    }
}
