using System.Collections.Generic;
using Entitas;

/// <summary>
/// Lets the bots use their cards: once a bot's cooldown has passed, BotService picks one of its
/// relevant behaviours by weight, the bot uses that card as the player does
/// (CardService.TryUseCard), and waits the delay that BotService drew before it chooses again.
/// </summary>
public sealed class BotUseCardSystem : IExecuteSystem
{
    readonly BotService botService;
    readonly CardService cardService;
    readonly ITimeService timeService;
    readonly IGroup<CarEntity> bots;
    readonly List<CarEntity> botsBuffer;
    readonly List<CardEntity> cardsBuffer;

    public BotUseCardSystem(Contexts contexts, Services services)
    {
        botService = services.BotService;
        cardService = services.CardService;
        timeService = services.TimeService;
        bots = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.Bot, CarMatcher.BotCooldown, CarMatcher.CarCards, CarMatcher.CarEnergy)
            .NoneOf(CarMatcher.Destroyed));
        botsBuffer = new List<CarEntity>();
        cardsBuffer = new List<CardEntity>();
    }

    public void Execute()
    {
        float dt = timeService.DeltaTime();

        foreach (var bot in bots.GetEntities(botsBuffer))
        {
            bot.botCooldown.value -= dt;
            if (bot.botCooldown.value > 0)
                continue;

            cardsBuffer.Clear();
            cardsBuffer.AddRange(bot.carCards.value.Values);
            var type = botService.EvaluateBehaviours(bot, cardsBuffer, out float delay);
            if (type.HasValue)
                cardService.TryUseCard(bot.carCards.value[type.Value]);

            bot.ReplaceBotCooldown(delay);
        }
    }
}
