/*
 * Creates SlotShellCard entities for every ability of a shell entity that has both Shell and
 * SlotHandler, the counterpart of InitScrollShellCardsSystem for shells placed in a slot. Levels
 * come from the shell's level rather than the card data, and each card points back at the shell
 * through ShellHandler.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class InitSlotShellCardsSystem : ReactiveSystem<ShellEntity>
{
    private readonly CardContext cardContext;

    public InitSlotShellCardsSystem(Contexts contexts, Services services) : base(contexts.shell)
    {
        this.cardContext = contexts.card;
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context)
    {
        return context.CreateCollector(ShellMatcher.AllOf(ShellMatcher.Shell, ShellMatcher.SlotHandler));
    }

    protected override bool Filter(ShellEntity entity)
    {
        return entity.hasShell && entity.hasSlotHandler;
    }

    protected override void Execute(List<ShellEntity> entities)
    {
        foreach (ShellEntity entity in entities)
        {
            Shell shell = entity.shell.shell;
            List<CardType> cardTypes = shell.GetAbilities();

            for (int i = 0; i < cardTypes.Count; i++)
            {
                CardData cardData = Data.Cards.GetCardData(cardTypes[i]);

                CardEntity cardEntity = cardContext.CreateEntity();
                cardEntity.AddCard(cardData.type);
                cardEntity.AddAsset(Data.Assets.screens[ScreenType.Hangar].elements[ScreenElementType.SlotShellCard]);

                // Alternates halves of shell.level + 1: level 5 gives 3 for even indexes and 6 - 3
                // = 3 for odd ones, and level 4 gives 3 and 2. The result is clamped to
                // 0..MaxLevel + 1.
                int level = (int)UnityEngine.Mathf.Ceil((shell.level + 1) / 2f);
                level = i % 2 != 0 ? shell.level + 1 - level : level;

                cardEntity.AddLevel(UnityEngine.Mathf.Clamp(level, 0, cardData.MaxLevel + 1));
                cardEntity.AddEnergy(cardData.General.energy);
                cardEntity.AddShellHandler(entity);
            }
        }
    }
}
