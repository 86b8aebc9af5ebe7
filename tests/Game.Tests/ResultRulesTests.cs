/*
 * Drives the result system with one simulated player finish at a time, checking how rank and coins
 * move in each mode, that rank stays at or above zero, and what sound and state a loss leaves.
 */
using Xunit;

public class ResultRulesTests
{
    /// <summary>
    /// The result of a race that the player finished at the place, in the mode, as the race's result
    /// system sees it.
    /// </summary>
    static void Finish(GameRun run, int place, GameMode mode)
    {
        var resultSystem = new ResultStateOnFinishSystem(run.Contexts, run.Services);
        run.Contexts.game.ReplaceGameMode(mode);
        run.Contexts.stats.ReplaceCountRace(1);
        var result = run.Contexts.game.CreateEntity();
        result.AddPlace(place);
        result.isPlayer = true;
        resultSystem.Execute();
        // Destroying the entity leaves no stale player result for the next Finish call on the same
        // run.
        result.Destroy();
    }

    [Fact]
    public void APlaceMovesRankAndCoinsByItsModeAndRankStaysAtZeroOrAbove()
    {
        using var run = new GameRun();
        run.Frames(1);
        var meta = run.Contexts.meta;
        meta.rankEntity.ReplaceInteger(10);

        Finish(run, 1, GameMode.Default);
        int rankAfterWin = meta.rankEntity.integer.value;
        int coinsAfterWin = meta.coinsEntity.integer.value;
        Assert.True(rankAfterWin > 10);
        Assert.True(coinsAfterWin > 0);

        // A Pursuit win must leave rank and coins exactly where the Default win put them.
        Finish(run, 1, GameMode.Pursuit);
        Assert.Equal(rankAfterWin, meta.rankEntity.integer.value);
        Assert.Equal(coinsAfterWin, meta.coinsEntity.integer.value);

        meta.rankEntity.ReplaceInteger(0);
        // Last place is carsCount; starting from rank zero, the rank must not drop below zero, yet
        // coins still grow.
        Finish(run, Data.Cars.carsCount, GameMode.Default);
        Assert.Equal(0, meta.rankEntity.integer.value);
        Assert.True(meta.coinsEntity.integer.value > coinsAfterWin);
        Assert.Contains(run.Contexts.sound.GetEntities(SoundMatcher.Asset), sound => sound.asset.name == Data.SoundsData.GetSoundPathByKey("ui_gameresult_not_first_place").path);
        Assert.Equal(GameState.Result, run.Contexts.game.gameState.state);
    }
}
