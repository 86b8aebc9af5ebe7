/*
 * Destroys a shell popup's cards once its ui entity stops having both Popup and ShellHandler,
 * undoing what InitPopupShellCardsSystem created. The collector records ui entities that leave
 * that group, and each card whose UiHandler points at one of them is flagged destroyed.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class CleanupPopupShellCardsSystem : ReactiveSystem<UiEntity>
{
    private readonly CardContext cardContext;
    private readonly IGroup<CardEntity> popupShellCards;

    public CleanupPopupShellCardsSystem(Contexts contexts, Services services) : base(contexts.ui)
    {
        this.cardContext = contexts.card;
        this.popupShellCards = contexts.card.GetGroup(CardMatcher.AllOf(CardMatcher.Card, CardMatcher.UiHandler));
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context)
    {
        return context.CreateCollector(UiMatcher.AllOf(UiMatcher.Popup, UiMatcher.ShellHandler).Removed());
    }

    protected override bool Filter(UiEntity entity)
    {
        // Skips entities that got both components back before execute, so a popup reopened in the
        // same frame keeps its cards.
        return !(entity.hasPopup && entity.hasShellHandler);
    }

    protected override void Execute(List<UiEntity> entities)
    {
        foreach(UiEntity ui in entities)
        {
            foreach(CardEntity card in popupShellCards)
            {
                if(card.uiHandler.handler.Equals(ui))
                    card.isDestroyed = true;
            }
        }
    }
}
