/*
 * Reorders a slot's card views when a card with a SlotHandler gains or replaces Card. That slot's
 * empty cards, and then its locked cards, are moved to the end of their sibling order, which
 * leaves filled cards first. Locked cards are the ones without a Card component, as
 * InitSlotCardsSystem builds them.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;

public sealed class SortSlotCardSystem : ReactiveSystem<CardEntity>
{
    private readonly CardContext cardContext;

    private readonly IGroup<CardEntity> activeSlotCards;
    private readonly IGroup<CardEntity> lockedSlotCards;

    public SortSlotCardSystem(Contexts contexts, Services services) : base(contexts.card)
    {
        this.cardContext = contexts.card;

        activeSlotCards = cardContext.GetGroup(CardMatcher.AllOf(CardMatcher.View, CardMatcher.SlotHandler, CardMatcher.Card));
        lockedSlotCards = cardContext.GetGroup(CardMatcher
                                                 .AllOf(CardMatcher.View, CardMatcher.SlotHandler)
                                                 .NoneOf(CardMatcher.Card));
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.AllOf(CardMatcher.Card, CardMatcher.SlotHandler));
    }

    protected override bool Filter(CardEntity entity)
    {
        return entity.hasCard && entity.hasSlotHandler;
    }
    
    protected override void Execute(List<CardEntity> entities)
    {
        foreach (CardEntity entity in entities)
        {
            foreach (CardEntity slotCard in activeSlotCards.GetEntities())
            {
                // Handlers are compared by reference, so only cards of the same slot entity move.
                if (slotCard.slotHandler.handler == entity.slotHandler.handler && slotCard.card.type == CardType.None)
                    slotCard.view.value.SetAsLastSibling();
            }

            // Running after the empty-card pass puts the locks last: A, L, E, B becomes A, L, B, E
            // and then A, B, E, L.
            foreach (CardEntity slotCard in lockedSlotCards.GetEntities())
            {
                if (slotCard.slotHandler.handler == entity.slotHandler.handler)
                    slotCard.view.value.SetAsLastSibling();
            }
        }
    }
}
