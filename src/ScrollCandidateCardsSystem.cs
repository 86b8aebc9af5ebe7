/*
 * When a slot card becomes the use candidate, marks every active plain scroll card that isn't
 * unavailable as a remove candidate. RemoveCandidateCardsSystem clears these marks when
 * UseCandidate is removed.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class ScrollCandidateCardsSystem : ReactiveSystem<CardEntity>
{
    private readonly CardContext cardContext;
    private readonly IGroup<CardEntity> scrollCards;

    public ScrollCandidateCardsSystem(Contexts contexts, Services services) : base(contexts.card)
    {
        this.cardContext = contexts.card;
        this.scrollCards = cardContext.GetGroup(CardMatcher
            .AllOf(CardMatcher.Card, CardMatcher.ActiveInScroll)
            .NoneOf(CardMatcher.ShellHandler, CardMatcher.SlotHandler, CardMatcher.UiHandler)
           );
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.AllOf(CardMatcher.UseCandidate, CardMatcher.SlotHandler));
    }

    protected override bool Filter(CardEntity entity)
    {
        return entity.isUseCandidate && entity.hasSlotHandler;
    }
    protected override void Execute(List<CardEntity> entities)
    {
        foreach (CardEntity entity in entities)
        {
            // The live group can be iterated because RemoveCandidate isn't part of its matcher, so
            // setting the flag leaves membership unchanged; unavailable cards, which the shell
            // already holds, are skipped.
            foreach (CardEntity card in scrollCards)
            {
                if (card.isUnavailable)
                    continue;
                card.isRemoveCandidate = true;
            }
        }
    }
}
