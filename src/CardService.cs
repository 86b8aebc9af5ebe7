/*
 * Tries to play a card for the car that holds it. The play goes ahead only if the car has energy,
 * the card is off cooldown and the energy strictly exceeds the card cost. It then restarts the
 * cooldown, records the energy to spend, and creates an ability entity that starts in preparation
 * for the card's configured delay.
 */
using DG.Tweening;
using Entitas;
using UnityEngine;
using static Data;

public sealed class CardService : Service
{
    public CardService(Contexts contexts) : base(contexts)
    {
    }

    public bool TryUseCard(CardEntity card)
    {
        CardData cardData = Cards.GetCardData(card.card.type);
        CarEntity handler = card.handler.value;

        if (!handler.hasCarEnergy)
            return false;

        float cardEnergy = card.energy.value;
        float currentEnergy = handler.carEnergy.amount;
        if (!card.hasCardCooldown && currentEnergy > cardEnergy)
        {
            card.ReplaceCardCooldown(card.cardCooldownMax.value);
            handler.ReplaceEnergyConsumption(cardEnergy);

            AbilityEntity abilityEntity = Contexts.sharedInstance.ability.CreateEntity();
            abilityEntity.AddAbility(card.card.type, cardData.emitterType);
            abilityEntity.AddLevel(card.level.value);
            abilityEntity.AddHandler(handler);
            abilityEntity.AddAbilityPreparation(cardData.General.delay);

            return true;
        }

        return false;
    }
}
