/*
 * Drives whole races through GameRun and checks game state, cars, places, coins and rank at each
 * phase: the launch tap from the hangar, the countdown, the race and the result screen. Each test
 * builds its own run with StartInHangar or a bare GameRun. It moves the run on by fixed frame
 * counts, each long enough to reach the next phase, and taps live views found through
 * EngineLoop.Live. The assertions read the entity contexts and services directly.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests
{
    /// <summary>
    /// A player past the tutorial, with the given rank, in the main hangar.
    /// </summary>
    static GameRun StartInHangar(int rank)
    {
        // The pair presets the saved rank key, so the rank checks later in a test start from the
        // given value.
        var run = GameRun.InHangar((CommonPrefsKeys.K_RANK, rank));
        // Two frames let the hangar build its slots and views before a test taps them.
        run.Frames(2);
        return run;
    }

    /// <summary>
    /// The launch tap, on every car of the main hangar as the example's tap does.
    /// </summary>
    static void Launch()
    {
        // Copied to a list before any launch runs, so the loop walks a fixed set of views.
        foreach (var car in EngineLoop.Live<SlotCarLaunchedBehaviour>().ToList())
            car.Launch();
    }

    static void Continue()
    {
        // Presses the result screen's first child Button by invoking its onClick listeners
        // directly; Single fails the test unless exactly one result screen is live.
        EngineLoop.Live<ResultScreenMainBehaviour>().Single().GetComponentInChildren<Button>().onClick.Invoke();
    }

    static int[] Places(GameRun run)
    {
        // Sorts every place value in the game context ascending, so a finished race compares equal
        // to 1..carsCount whatever the entity order; with 4 cars that is [1, 2, 3, 4].
        return run.Contexts.game.GetEntities(GameMatcher.Place).Select(entity => entity.place.value).OrderBy(place => place).ToArray();
    }

    [Fact]
    public void ALaunchFromTheHangarRunsARaceToTheResult()
    {
        using var run = StartInHangar(100);
        Launch();

        // At 200 frames the countdown is on: the state is Start, its start timer is set and every
        // car has spawned.
        run.Frames(200);
        Assert.Equal(GameState.Start, run.Contexts.game.gameState.state);
        Assert.True(run.Contexts.game.hasTimeToStartGame);
        Assert.Equal(Data.Cars.carsCount, run.Contexts.car.GetEntities(CarMatcher.Car).Length);

        // At 500 frames in all, the race itself runs with a session open.
        run.Frames(300);
        Assert.Equal(GameState.Game, run.Contexts.game.gameState.state);
        Assert.True(run.Contexts.game.isSession);

        // At 1500 frames in all, the race has reached its result.
        run.Frames(1000);
        Assert.Equal(GameState.Result, run.Contexts.game.gameState.state);
        // The session timer ended before the finish and boosted every car.
        Assert.All(run.Contexts.car.GetEntities(CarMatcher.Car), car => Assert.True(car.hasEnergyBoost));
        Assert.Equal(Enumerable.Range(1, Data.Cars.carsCount), Places(run));
        // The player starts at the back of the grid and, with no card used, ends there.
        var playerPlace = run.Contexts.game.GetEntities(GameMatcher.Place).Single(entity => entity.isPlayer).place.value;
        Assert.Equal(Data.Cars.carsCount, playerPlace);
        // The coin total must equal exactly one place reward, so the run must start with no saved
        // coins.
        Assert.Equal(run.Services.CurrencyService.GetCoinsForPlace(playerPlace, GameMode.Default), run.Contexts.meta.coinsEntity.integer.value);
        // Rank is the seeded 100 plus the service's delta for that place, asked with the same
        // starting rank of 100.
        Assert.Equal(100 + run.Services.RankService.GetRankDeltaForPlace(100, playerPlace, GameMode.Default), run.Contexts.meta.rankEntity.integer.value);
    }

    [Fact]
    public void TheContinueTapLeavesTheRaceAndASecondLaunchRunsACleanRace()
    {
        using var run = StartInHangar(0);
        Launch();
        // 1650 frames finish the first race; the tap then returns to the hangar, and two frames
        // let the race's entities be torn down.
        run.Frames(1650);
        Continue();
        run.Frames(2);

        // Every race leftover must be gone and touches unblocked, or the second launch would start
        // on stale entities.
        Assert.Equal(GameState.HangarMain, run.Contexts.game.gameState.state);
        Assert.Empty(run.Contexts.car.GetEntities(CarMatcher.Car));
        Assert.Empty(Places(run));
        Assert.False(run.Contexts.location.hasLocation);
        Assert.False(run.Contexts.game.hasGameMode);
        Assert.False(run.Contexts.ui.isBlockUserTouch);

        Launch();
        run.Frames(1500);

        Assert.Equal(GameState.Result, run.Contexts.game.gameState.state);
        Assert.Equal(Enumerable.Range(1, Data.Cars.carsCount), Places(run));
        // Two last-place finishes, each paying the last-place reward, double the coins.
        Assert.Equal(2 * run.Services.CurrencyService.GetCoinsForPlace(Data.Cars.carsCount, GameMode.Default), run.Contexts.meta.coinsEntity.integer.value);
    }

    [Fact]
    public void OnlyTheSelectedSlotLaunchesAndNoneWhileTouchesAreBlocked()
    {
        using var run = StartInHangar(0);
        // With touches blocked, the launch tap below must change nothing.
        run.Contexts.ui.isBlockUserTouch = true;
        Launch();
        run.Frames(200);

        Assert.Equal(GameState.HangarMain, run.Contexts.game.gameState.state);
        Assert.DoesNotContain(run.Contexts.slot.GetEntities(SlotMatcher.Slot), slot => slot.isLaunched);

        run.Contexts.ui.isBlockUserTouch = false;
        Launch();
        run.Frames(1);

        // Launch taps every car view, yet only the slot at ActiveSlotIndex becomes launched, and
        // launching blocks touches again.
        Assert.Equal(new[] { Data.Shells.ActiveSlotIndex }, run.Contexts.slot.GetEntities(SlotMatcher.Launched).Select(slot => slot.slot.index));
        Assert.True(run.Contexts.ui.isBlockUserTouch);
    }

    [Fact]
    public void ASpeedEffectOnACarChangesTheFinishingOrderAndEndsWithItsCurve()
    {
        using var run = StartInHangar(0);
        Launch();
        // 500 frames put the race in the Game state before the effect is applied.
        run.Frames(500);
        var player = run.Contexts.car.playerEntity;
        // A flat curve holding the value 3 from key 0 to key 1.
        run.Services.CarsMotionService.ApplySpeedCurve(player, new AnimationCurve(new Keyframe(0, 3), new Keyframe(1, 3)));

        run.Frames(120);
        // After 120 frames no speed effector entity is left, so the curve has run its course.
        Assert.Empty(run.Contexts.motion.GetEntities(MotionMatcher.SpeedEffector));
        // The player's relative x has passed (carsCount - 1) start intervals, for example 3
        // intervals with 4 cars.
        Assert.True(player.relativePosition.value.x > (Data.Cars.carsCount - 1) * Data.CarsMotion.StartInterval);

        run.Frames(1000);
        // The boosted player finishes first.
        Assert.Equal(1, run.Contexts.game.GetEntities(GameMatcher.Place).Single(entity => entity.isPlayer).place.value);
    }

    [Fact]
    public void AFirstRunRacesAtOnceAsADefaultRace()
    {
        // A GameRun built with no saved state is a first run, which starts a race without any
        // launch tap.
        using var run = new GameRun();
        run.Frames(600);

        Assert.Equal(GameState.Game, run.Contexts.game.gameState.state);
        Assert.Equal(GameMode.Default, run.Contexts.game.gameMode.value);
    }
}
