using System.Collections.Generic;
using Entitas;

/// <summary>
/// Counts down the cooldown of each used card and removes it once it has passed, so the card can
/// be used again.
/// </summary>
public sealed class ReduceCardCooldownSystem : IExecuteSystem
{
    readonly ITimeService timeService;
    readonly IGroup<CardEntity> cooldowns;
    readonly List<CardEntity> cooldownsBuffer;

    public ReduceCardCooldownSystem(Contexts contexts, Services services)
    {
        timeService = services.TimeService;
        cooldowns = contexts.card.GetGroup(CardMatcher.CardCooldown);
        cooldownsBuffer = new List<CardEntity>();
    }

    public void Execute()
    {
        float dt = timeService.DeltaTime();

        foreach (var card in cooldowns.GetEntities(cooldownsBuffer))
        {
            // Replaced, not changed in place, so the card's cooldown view follows it.
            card.ReplaceCardCooldown(card.cardCooldown.time - dt);
            if (card.cardCooldown.time <= 0)
                card.RemoveCardCooldown();
        }
    }
}
