/*
 * Keeps one card selected: when a card gains Selected, every other selected card loses it.
 */
using Entitas;
using Entitas.VisualDebugging.Unity;
using System.Collections.Generic;
using UnityEngine;

public sealed class RemoveSelectedCardSystem : ReactiveSystem<CardEntity>
{
    private readonly CardContext cardContext;

    public RemoveSelectedCardSystem(Contexts contexts, Services services) : base(contexts.card)
    {
        this.cardContext = contexts.card;
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.Selected);
    }

    protected override bool Filter(CardEntity entity)
    {
        // Skips a card that was deselected again before execute.
        return entity.isSelected;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        foreach(CardEntity newSelected in entities)
        {
            // Reads a snapshot array, since clearing Selected removes cards from the group;
            // Entitas returns the same cached group for the same matcher on each call.
            foreach(CardEntity oldSelected in cardContext.GetGroup(CardMatcher.Selected).GetEntities())
            {
                if (!oldSelected.Equals(newSelected))
                    oldSelected.isSelected = false;
            }
        }
    }
}
