/*
 * Plays the first race, the tutorial, frame by frame. It checks the card steps, the bot's scripted
 * turbo, the tutorial events written to the log, and what the next start and the next race look
 * like. FramesUntil moves the run on until a condition holds, failing after 1500 frames. Tap
 * presses the deck button whose linked card entity has the given type. Used counts the ability
 * entities of one type handled by one car.
 */
using System;
using System.Linq;
using Entitas.Unity;
using UnityEngine;
using Xunit;

public class TutorialTests : IDisposable
{
    readonly ConsoleLog log = new ConsoleLog();

    public void Dispose()
    {
        log.Dispose();
    }

    static void FramesUntil(GameRun run, Func<bool> done)
    {
        // The loop stops as soon as done() holds, and the check after it fails the test if 1500
        // frames were not enough.
        for (int i = 0; i < 1500 && !done(); i++)
            run.Frames(1);
        Assert.True(done());
    }

    /// <summary>
    /// The tap on the card's button in the race's card deck.
    /// </summary>
    static void Tap(CardType type)
    {
        // Finds the button through the entity linked to its game object; Single fails if no
        // button, or more than one, carries that card type.
        EngineLoop.Live<CardButtonBehaviour>().Single(view => ((CardEntity)view.gameObject.GetEntityLink().entity).card.type == type).UseCard();
    }

    /// <summary>
    /// Counts abilities having both Ability and Handler whose handler is the car; one Turbo tap by
    /// the player gives 1 for the player and Turbo.
    /// </summary>
    static int Used(GameRun run, CarEntity car, CardType type) => run.Contexts.ability.GetEntities(AbilityMatcher.AllOf(AbilityMatcher.Ability, AbilityMatcher.Handler))
        .Count(ability => ability.handler.value == car && ability.ability.type == type);

    [Fact]
    public void TheFirstRaceRunsTheTutorialScenarioOnTheTutorialsCardTapsAndTheNextStartGoesToTheHangar()
    {
        using var run = new GameRun();
        run.Frames(2);
        var game = run.Contexts.game;
        var player = run.Contexts.car.playerEntity;
        Assert.Equal(GameState.Start, game.gameState.state);

        var cards = new[] { CardType.Turbo, CardType.Rocket, CardType.Shield };
        for (int i = 0; i < cards.Length; i++)
        {
            // Waits until the player has more than 4 energy, when the step should prompt for its
            // card.
            FramesUntil(run, () => player.carEnergy.amount > 4);
            Assert.Equal(TutorialStepType.UseCard, game.tutorial.type);
            Assert.Equal(cards[i], game.tutorialEntity.tutorialInfo.value.cardType);

            // A card other than the step's does nothing.
            var other = cards[(i + 1) % cards.Length];
            int otherUsed = Used(run, player, other);
            Tap(other);
            Assert.Equal(otherUsed, Used(run, player, other));
            Assert.Equal(cards[i], game.tutorialEntity.tutorialInfo.value.cardType);

            Tap(cards[i]);
            // Exactly one ability of the step's card now exists for the player.
            Assert.Equal(1, Used(run, player, cards[i]));
            // One frame lets the tutorial move on to its next step.
            run.Frames(1);
        }
        // The last tap leaves the race to the scenario: the bot's scripted turbo, until it ends.
        Assert.Equal(TutorialStepType.None, game.tutorial.type);
        var bot = run.Contexts.car.GetGroup(CarMatcher.Bot).GetSingleEntity();
        FramesUntil(run, () => Used(run, bot, CardType.Turbo) > 0);
        Assert.True(game.hasTutorial);
        FramesUntil(run, () => !game.hasTutorial);

        Assert.Equal(TutorialStepType.Finish, Data.Tutorial.CurrentTutorial);
        Assert.False(run.Contexts.scenario.hasScenarioDef);
        Assert.Equal(GameState.Game, game.gameState.state);
        // Keeps only the tutorial event lines from the whole log, in the order they were written.
        var events = log.Text.Split(Environment.NewLine).Where(line => line.Contains("LogEvent(\"tutorial_"));
        Assert.Equal(new[] { "start", "used_turbo", "used_rocket", "used_shield", "finish" }
            .Select(name => $"LLFirebaseManager.LogEvent(\"tutorial_1_{name}\", null)"), events);

        // With the tutorial finished and saved, a restart opens in the hangar instead of another
        // tutorial race.
        run.Restart();
        run.Frames(1);

        Assert.Equal(GameState.HangarMain, run.Contexts.game.gameState.state);
        Assert.False(run.Contexts.game.hasTutorial);
    }

    [Fact]
    public void ATutorialRaceLeftUnfinishedLeavesNoScenarioToTheNextRace()
    {
        using var run = new GameRun();
        FramesUntil(run, () => run.Contexts.game.gameState.state == GameState.Result);
        // The tutorial race is left at its result, and returning to the hangar must remove the
        // scenario definition.
        run.Services.GameService.SetGameStateWithSwitchPlane(GameState.HangarMain);
        run.Frames(1);
        Assert.False(run.Contexts.scenario.hasScenarioDef);

        foreach (var car in EngineLoop.Live<SlotCarLaunchedBehaviour>().ToList())
            car.Launch();
        FramesUntil(run, () => run.Contexts.game.isSession);
        // The scenario's systems come before the game systems in the race plane: they see the
        // session on the next frame.
        run.Frames(1);
        Assert.True(run.Contexts.scenario.hasTimeline);
    }
}
