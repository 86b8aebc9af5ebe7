/*
 * Clears the RemoveCandidate flag from every card once a card loses UseCandidate, ending the marks
 * set by FillEmptyCardSystem and ScrollCandidateCardsSystem.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class RemoveCandidateCardsSystem : ReactiveSystem<CardEntity>
{
    private readonly CardContext cardContext;
    private readonly IGroup<CardEntity> removeCandidates;

    public RemoveCandidateCardsSystem(Contexts contexts, Services services) : base(contexts.card)
    {
        this.cardContext = contexts.card;
        this.removeCandidates = cardContext.GetGroup(CardMatcher.AllOf(CardMatcher.Card, CardMatcher.RemoveCandidate));
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.UseCandidate.Removed());
    }

    protected override bool Filter(CardEntity entity)
    {
        // Skips a card that became the use candidate again before execute.
        return !entity.isUseCandidate;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        foreach(CardEntity cardEntity in entities)
        {
            // Reads a snapshot array, because clearing the flag removes each card from this group;
            // the clearing doesn't depend on which card triggered it.
            foreach (CardEntity entity in removeCandidates.GetEntities())
            {
                entity.isRemoveCandidate = false;
            }
        }
    }
}
