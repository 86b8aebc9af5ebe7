/*
 * Creates hangar ShellCard entities for every ability of a shell entity that gains or replaces
 * Shell while having no SlotHandler. Each card copies its type, level and energy from the card
 * data and points back at the shell through ShellHandler, which keeps it out of the scroll
 * filters.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class InitScrollShellCardsSystem : ReactiveSystem<ShellEntity>
{
    private readonly CardContext cardContext;

    public InitScrollShellCardsSystem(Contexts contexts, Services services) : base(contexts.shell)
    {
        this.cardContext = contexts.card;
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context)
    {
        return context.CreateCollector(ShellMatcher.AllOf(ShellMatcher.Shell));
    }

    protected override bool Filter(ShellEntity entity)
    {
        // Shells tied to a slot are left to InitSlotShellCardsSystem, which derives levels from
        // the shell instead.
        return entity.hasShell && !entity.hasSlotHandler;
    }

    protected override void Execute(List<ShellEntity> entities)
    {
        foreach (ShellEntity entity in entities)
        {
            List<CardType> cardTypes = entity.shell.shell.GetAbilities();

            foreach (CardType cardType in cardTypes)
            {
                CardData cardData = Data.Cards.GetCardData(cardType);

                CardEntity cardEntity = cardContext.CreateEntity();
                cardEntity.AddCard(cardData.type);
                cardEntity.AddAsset(Data.Assets.screens[ScreenType.Hangar].elements[ScreenElementType.ShellCard]);
                cardEntity.AddLevel(cardData.Level);
                cardEntity.AddEnergy(cardData.General.energy);
                cardEntity.AddShellHandler(entity);
            }
        }
    }
}
