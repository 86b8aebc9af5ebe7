/*
 * Publishes a Cards game notification counting card entities that are Card, New and
 * ActiveInScroll. It recounts whenever a card entity gains one of those flags or the
 * GameNotificationUpdate flag.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationCardSystem : ReactiveSystem<CardEntity>
{
    private readonly GameContext gameContext;
    private readonly IGroup<CardEntity> newCards;
    private readonly GameService gameService;

    public GameNotificationCardSystem(Contexts contexts, Services services)
        : base(contexts.card)
    {
        gameContext = contexts.game;
        // A live group, so its count covers every qualifying card when Execute runs, including
        // cards outside the collected list.
        newCards = contexts.card.GetGroup(CardMatcher
            .AllOf(CardMatcher.Card, CardMatcher.New, CardMatcher.ActiveInScroll));
        gameService = services.GameService;
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(
            CardMatcher.Card.Added(), CardMatcher.New.Added(), CardMatcher.ActiveInScroll.Added(),
            CardMatcher.GameNotificationUpdate.Added());
    }

    protected override bool Filter(CardEntity entity)
    {
        return true;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        // Resetting the flag lets the next set of GameNotificationUpdate register as a fresh
        // addition and trigger this system again.
        for (int i = 0; i < entities.Count; i++)
            if (entities[i].isGameNotificationUpdate)
                entities[i].isGameNotificationUpdate = false;

        // For example, two new active cards give quantity 2, and zero is published as 0.
        gameService.CreateGameNotification(GameNotificationType.Cards, newCards.count);
    }
}
