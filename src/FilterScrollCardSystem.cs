/*
 * Decides which plain scroll cards show as active or unavailable against the currently selected
 * slot, and whether the scroll is empty. It runs when a Card component is added or replaced. Each
 * passing card is judged by whether its ability id is already in the slot's abilities and whether
 * its type is among the abilities of the slot's shell. A selected slot entity must exist.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public sealed class FilterScrollCardSystem : ReactiveSystem<CardEntity>
{
    private readonly CardContext cardContext;
    private readonly IGroup<CardEntity> activeInScrollCards;

    public FilterScrollCardSystem(Contexts contexts, Services services) : base(contexts.card)
    {
        this.cardContext = contexts.card;
        activeInScrollCards = this.cardContext.GetGroup(CardMatcher.AllOf(CardMatcher.Card, CardMatcher.ActiveInScroll));
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.Card);
    }

    protected override bool Filter(CardEntity entity)
    {
        // Only plain scroll cards pass: cards owned by a shell, slot, popup or a race's car carry a
        // handler and are skipped.
        return entity.hasCard &&
               entity.hasView &&
               entity.hasLevel &&
               !entity.hasShellHandler &&
               !entity.hasSlotHandler &&
               !entity.hasUiHandler &&
               !entity.hasHandler;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        // Set first and recomputed after the loop from the ActiveInScroll group, which tracks the
        // flags as they change.
        Contexts.sharedInstance.ui.screenEntity.isEmptyCardsScroll = true;

        SlotEntity slotEntity = Contexts.sharedInstance.slot.selectedEntity;
        ShellSlot slotModel = slotEntity.slot.slot;

        foreach (CardEntity entity in entities)
        {
            entity.isActiveInScroll = true;
            entity.isUnavailable = false;

            CardType cardType = entity.card.type;
            CardData cardData = Data.Cards.GetCardData(cardType);

            List<CardType> types = slotModel.shell.GetAbilities();
            bool equippedInShell = types.Contains(cardType);

            List<string> slotAbilities = slotModel.abilities;
            bool equippedInSlot = slotAbilities.Contains(cardData.id);

            bool isActive = entity.hasLevel && entity.level.value > 0;

            // Cards already in the slot are hidden, and the others are active only above level 0;
            // an active card whose type the shell already has is unavailable. For example, level 2
            // and in the shell but not the slot gives active and unavailable, while level 0 gives
            // neither.
            bool active = equippedInSlot ? false : isActive;
            entity.isActiveInScroll = active;
            entity.isUnavailable = active ? equippedInShell : false;
        }

        Contexts.sharedInstance.ui.screenEntity.isEmptyCardsScroll = activeInScrollCards.GetEntities().Length == 0;
    }
}
