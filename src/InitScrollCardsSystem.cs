/*
 * At initialization, creates one hangar scroll card entity per card data entry, copying its type,
 * level, quantity, energy and new flag. These cards have no handler, so FilterScrollCardSystem
 * treats them as plain scroll cards.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;

public sealed class InitScrollCardsSystem : IInitializeSystem
{
    private readonly CardContext cardContext;

    public InitScrollCardsSystem(Contexts contexts, Services services)
    {
        this.cardContext = contexts.card;
    }

    public void Initialize()
    {
        foreach(CardData cardData in Data.Cards.cards)
        {
            CardEntity cardEntity = cardContext.CreateEntity();
            cardEntity.AddCard(cardData.type);

            cardEntity.AddAsset(Data.Assets.screens[ScreenType.Hangar].elements[ScreenElementType.Card]);
            cardEntity.AddLevel(cardData.Level);
            cardEntity.AddQuantity(cardData.Quantity, cardData.LevelQuantity);
            cardEntity.AddEnergy(cardData.General.energy);
            cardEntity.isNew = cardData.IsNew;
        }
    }
}
