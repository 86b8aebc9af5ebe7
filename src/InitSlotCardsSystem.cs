/*
 * Creates the card entities for a slot's extra ability positions when a slot entity gains or
 * replaces a non-null Slot. Positions below the shell's AdditionalAbilitiesCount become SlotCards,
 * filled in order from the slot's saved ability ids or left as CardType.None. The remaining
 * positions, up to the border table length, become Lock cards that have a LockNumber and no Card
 * component. SortSlotCardSystem relies on that missing Card to keep the locks last.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class InitSlotCardsSystem : ReactiveSystem<SlotEntity>
{
    private readonly CardContext cardContext;

    public InitSlotCardsSystem(Contexts contexts, Services services) : base(contexts.slot)
    {
        this.cardContext = contexts.card;
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context)
    {
        return context.CreateCollector(SlotMatcher.Slot);
    }

    protected override bool Filter(SlotEntity entity)
    {
        return entity.hasSlot && entity.slot.slot != null;
    }

    protected override void Execute(List<SlotEntity> entities)
    {
        foreach (SlotEntity entity in entities)
        {
            Shell shell = entity.slot.slot.shell;
            List<string> slotAbilities = entity.slot.slot.abilities;

            for (int i = 0; i < shell.AdditionalAbilitiesCount; i++)
            {
                CardEntity cardEntity = cardContext.CreateEntity();
                cardEntity.AddAsset(Data.Assets.screens[ScreenType.Hangar].elements[ScreenElementType.SlotCard]);
                // For example, a count of 2 with abilities [x] gives one filled card and one None
                // card; saved ids beyond the count are not shown.
                if (i < slotAbilities.Count)
                {
                    CardData cardData = Data.Cards.GetCardData(slotAbilities[i]);
                    cardEntity.AddCard(cardData.type);
                    cardEntity.AddLevel(cardData.Level);
                    cardEntity.AddQuantity(cardData.Quantity, cardData.LevelQuantity);
                    cardEntity.AddEnergy(cardData.General.energy);
                }
                else
                {
                    cardEntity.AddCard(CardType.None);
                }
                cardEntity.AddSlotHandler(entity);
            }

            for (int i = shell.AdditionalAbilitiesCount; i < Data.Shells.additionalAbilitiesBorders.Length; i++)
            {
                CardEntity cardEntity = cardContext.CreateEntity();
                cardEntity.AddAsset(Data.Assets.screens[ScreenType.Hangar].elements[ScreenElementType.Lock]);
                cardEntity.AddSlotHandler(entity);
                // Lock i shows the border value at the same index, so a count of 2 with four
                // borders gives locks showing borders[2] and borders[3].
                cardEntity.AddLockNumber(Data.Shells.additionalAbilitiesBorders[i]);
            }
        }
    }
}
