/*
 * Builds card entities for a shell popup when a ui entity gets both Popup and ShellHandler. Each
 * card is tied to the popup through UiHandler, so CleanupPopupShellCardsSystem can destroy it
 * later. The build creates one ShellCard per shell ability, then one empty SlotCard per additional
 * ability, then Lock cards up to the length of the border table.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class InitPopupShellCardsSystem : ReactiveSystem<UiEntity>
{
    private readonly CardContext cardContext;

    public InitPopupShellCardsSystem(Contexts contexts, Services services) : base(contexts.ui)
    {
        this.cardContext = contexts.card;
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context)
    {
        return context.CreateCollector(UiMatcher.AllOf(UiMatcher.Popup, UiMatcher.ShellHandler));
    }

    protected override bool Filter(UiEntity entity)
    {
        return entity.hasPopup && entity.hasShellHandler;
    }

    protected override void Execute(List<UiEntity> entities)
    {
        foreach(UiEntity entity in entities)
        {
            Shell shell = entity.shellHandler.handler.shell.shell;

            List<CardType> cardTypes = shell.GetAbilities();

            for (int i = 0; i < cardTypes.Count; i++)
            {
                CardData cardData = Data.Cards.GetCardData(cardTypes[i]);

                CardEntity cardEntity = cardContext.CreateEntity();
                cardEntity.AddCard(cardData.type);
                cardEntity.AddAsset(Data.Assets.popups[PopupType.Shell].elements[ScreenElementType.ShellCard]);

                // Splits shell.level + 1 between alternating abilities: even indexes get the
                // ceiling half and odd ones the rest, so level 4 gives 3 and 2 and level 3 gives 2
                // and 2. The result is clamped to 0..MaxLevel + 1.
                int level = (int)UnityEngine.Mathf.Ceil((shell.level + 1) / 2f);
                level = i % 2 != 0 ? shell.level + 1 - level : level;
                level = UnityEngine.Mathf.Clamp(level, 0, cardData.MaxLevel + 1);

                cardEntity.AddLevel(level);
                cardEntity.AddUiHandler(entity);
            }

            for(int i = 0; i < shell.AdditionalAbilitiesCount; i++)
            {
                CardEntity cardEntity = cardContext.CreateEntity();
                cardEntity.AddCard(CardType.None);
                cardEntity.AddAsset(Data.Assets.popups[PopupType.Shell].elements[ScreenElementType.SlotCard]);
                cardEntity.AddUiHandler(entity);
            }

            // Locked positions fill the range from the shell's count to the border table length,
            // so a count of 1 with 3 borders gives two locks; here they carry CardType.None and no
            // LockNumber.
            for(int i = shell.AdditionalAbilitiesCount; i < Data.Shells.additionalAbilitiesBorders.Length; i++)
            {
                CardEntity cardEntity = cardContext.CreateEntity();
                cardEntity.AddCard(CardType.None);
                cardEntity.AddAsset(Data.Assets.popups[PopupType.Shell].elements[ScreenElementType.Lock]);
                cardEntity.AddUiHandler(entity);
            }
        }
    }
}
