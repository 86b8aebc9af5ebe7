/*
 * Checks bot card use in two ways. One test runs a full race and watches, frame by frame, each
 * bot's count of handled ability entities and its energy. The other builds a bot and a turbo card
 * by hand in fresh Contexts and calls the bot service's evaluation directly, varying the cars
 * present and the bot's energy.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BotTests
{
    /// <summary>
    /// Counts the ability entities that have both Ability and Handler and whose handler is this
    /// car; a rise in the count between frames is read as the bot having used a card.
    /// </summary>
    static int Used(GameRun run, CarEntity car) => run.Contexts.ability.GetEntities(AbilityMatcher.AllOf(AbilityMatcher.Ability, AbilityMatcher.Handler))
        .Count(ability => ability.handler.value == car);

    [Fact]
    public void BotsUseTheirCardsInARaceAndOnlyWithEnoughEnergy()
    {
        using var run = GameRun.InHangar();
        run.Frames(2);
        foreach (var car in EngineLoop.Live<SlotCarLaunchedBehaviour>().ToList())
            car.Launch();
        run.Frames(200);
        var bots = run.Contexts.car.GetEntities(CarMatcher.Bot);
        // After 200 frames of racing every bot must carry a BotCooldown component.
        Assert.All(bots, bot => Assert.True(bot.hasBotCooldown));

        // energy holds each bot's amount from the previous frame, because it is only updated after
        // the check; used holds the highest count seen so far, so a use is noticed only when the
        // count goes above that peak.
        var energy = bots.ToDictionary(bot => bot, bot => bot.carEnergy.amount);
        var used = bots.ToDictionary(bot => bot, bot => 0);
        for (int frame = 0; frame < 1200; frame++)
        {
            run.Frames(1);
            foreach (var bot in bots)
            {
                if (Used(run, bot) > used[bot])
                {
                    // The bound of 3 matches the turbo cost of 3 used in the other test: the bot
                    // must have had more than that the frame before it used a card.
                    Assert.True(energy[bot] > 3);
                    used[bot] = Used(run, bot);
                }
                energy[bot] = bot.carEnergy.amount;
            }
        }

        // 1200 frames is 20 s at the tests' 60 frames per second; at least one bot must have used
        // a card in that time.
        Assert.Contains(bots, bot => used[bot] > 0);
    }

    [Fact]
    public void ABotChoosesNoCardWhenNoBehaviourIsRelevantOrItsEnergyIsNotAboveTheCost()
    {
        // The run is used here only for its Services; the bot, card and other car live in the
        // separate Contexts made on the next line.
        using var run = new GameRun();
        var contexts = new Contexts();
        // Preset for difficulty index 3; First throws if it has no turbo behaviour, which would
        // fail the test before any evaluation.
        var preset = Data.Bot.botPresetsByDifficulty[3];
        var turbo = (TurboBotBehaviour)preset.behaviours.First(behaviour => behaviour is TurboBotBehaviour);
        var bot = contexts.car.CreateEntity();
        bot.AddCar(CarType.Hummer, Data.Cars.GetCarData(CarType.Hummer), new ShellSlot { shell = Data.Shells.defaultShellData, abilities = new List<string>() });
        bot.AddPosition(Vector3.zero);
        bot.AddCarEnergy(10);
        // The bot gets only the turbo behaviour, made for this bot with conditions over the fresh
        // contexts, so no other behaviour can pick a card.
        bot.AddBot(preset.generalData, new[] { turbo.CreateFor(bot, new BotConditions(contexts, run.Services)) });
        var card = contexts.card.CreateEntity();
        card.AddCard(CardType.Turbo);
        // The card costs 3 and the bot starts with 10, so energy is not what stops the first
        // evaluation.
        card.AddEnergy(3);
        var cards = new List<CardEntity> { card };

        // Alone, the bot is first: no car to speed past.
        Assert.Null(run.Services.BotService.EvaluateBehaviours(bot, cards, out _));

        var other = contexts.car.CreateEntity();
        other.AddCar(CarType.Beetle, Data.Cars.GetCarData(CarType.Beetle), bot.car.slot);
        // The second car stands one unit along x from the bot, which gives the turbo behaviour a
        // car to pass.
        other.AddPosition(Vector3.right);
        Assert.Equal(CardType.Turbo, run.Services.BotService.EvaluateBehaviours(bot, cards, out float delay));
        // The returned delay must lie within the preset's solveToUseDelay, read as x for the
        // lowest value and y for the highest.
        Assert.InRange(delay, preset.generalData.solveToUseDelay.x, preset.generalData.solveToUseDelay.y);

        // With 3 energy against a cost of 3, the energy is not above the cost, so no card is
        // chosen even with a car to pass.
        bot.ReplaceCarEnergy(3);
        Assert.Null(run.Services.BotService.EvaluateBehaviours(bot, cards, out _));
    }
}
