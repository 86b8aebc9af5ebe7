/*
 * Places a scroll card into the selected slot when the card becomes the use candidate without
 * having a SlotHandler. All of the selected slot's cards are first marked as remove candidates. If
 * one of them is empty, it takes the candidate's type, level, quantity, energy and class-energy
 * flag, and the ability id is appended to the slot model. Clearing UseCandidate then lets
 * RemoveCandidateCardsSystem clear those marks. With no empty slot card, only a sound plays, and
 * both the candidate and the marks stay.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System;
using System.Collections.Generic;
using UnityEngine;

public sealed class FillEmptyCardSystem : ReactiveSystem<CardEntity>
{
    private readonly SlotContext slotContext;
    private readonly IGroup<CardEntity> slotCards;

    private readonly SoundService soundService;
    private readonly VibrationService vibrationService;

    public FillEmptyCardSystem(Contexts contexts, Services services) : base(contexts.card)
    {
        this.slotContext = contexts.slot;
        this.slotCards = contexts.card.GetGroup(CardMatcher.AllOf(CardMatcher.Card, CardMatcher.SlotHandler));

        this.soundService = services.SoundService;
        this.vibrationService = services.VibrationService;
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(
            CardMatcher.AllOf(CardMatcher.UseCandidate).NoneOf(CardMatcher.SlotHandler)
        );
    }

    protected override bool Filter(CardEntity entity)
    {
        return entity.isUseCandidate && !entity.hasSlotHandler;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        foreach(CardEntity useCandidate in entities)
        {
            // Linear filter over a snapshot of every slot card, keeping those whose SlotHandler is
            // the selected slot entity; an empty result means no empty slot is found.
            CardEntity[] slotCardsByHandler = Array.FindAll(slotCards.GetEntities(), (card) => {
                return card.slotHandler.handler.Equals(slotContext.selectedEntity);
                });

            foreach (CardEntity slotCard in slotCardsByHandler)
            {
                slotCard.isRemoveCandidate = true;
            }

            // Picks a CardType.None card; with several, which one is chosen depends on the group's
            // order.
            CardEntity emptySlot = Array.Find(slotCardsByHandler, (card) => { return card.card.type == CardType.None; });

            if (emptySlot != null)
            {
                SlotEntity slotEntity = Contexts.sharedInstance.slot.selectedEntity;
                CardData cardData = Data.Cards.GetCardData(useCandidate.card.type);
                // Appending the id keeps the slot model in step with the card, so
                // FilterScrollCardSystem now hides this card from the scroll.
                slotEntity.slot.slot.abilities.Add(cardData.id);
                emptySlot.ReplaceCard(useCandidate.card.type);
                emptySlot.ReplaceLevel(useCandidate.level.value);
                emptySlot.ReplaceQuantity(useCandidate.quantity.value, useCandidate.quantity.maxValue);
                emptySlot.ReplaceEnergy(useCandidate.energy.value);
                emptySlot.isClassEnergyReduced = useCandidate.isClassEnergyReduced;

                useCandidate.isUseCandidate = false;

                soundService.PlaySound("ui_screens_hangar_replace_ability");
                vibrationService.CreateVibrationEntity(VibrationType.ImpactLight);

            }
            else
            {
                soundService.PlaySound("ui_screens_hangar_ability_button_use");
            }
        }
    }
}
