/*
 * When a card loses its remove-candidate flag, writes the currently selected slot's abilities into
 * the saved slot at that slot's index, once per card in the batch. The card only triggers the
 * save; none of its data is read.
 */
using System.Collections.Generic;

using Entitas;

public sealed class SlotSavingSystem : ReactiveSystem<CardEntity> {
    private readonly CardContext cardContext;
    private readonly SlotContext slotContext;

    private readonly IGroup<CardEntity> slotCards;

    public SlotSavingSystem(Contexts contexts, Services services) : base(contexts.card) {
        cardContext = contexts.card;
        slotContext = contexts.slot;
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.RemoveCandidate.Removed());
    }

    protected override bool Filter(CardEntity entity) {
        return !entity.isRemoveCandidate && entity.hasCard;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var cardEntity in entities) {
            var selectedSlot = Contexts.sharedInstance.slot.selectedEntity;

            var savedSlots = Data.Shells.SavedSlots;

            // This needs a selected slot and a saved entry at its index; SelectedSlotSavingSystem
            // creates that entry on selection.
            savedSlots[selectedSlot.slot.index].abilities = selectedSlot.slot.slot.abilities;

            Data.Shells.SavedSlots = savedSlots;
        }
    }
}
