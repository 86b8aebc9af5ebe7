/*
 * Checks what a fresh GameRun builds on its first frames, and that values written into the meta
 * entities are loaded back after a restart.
 */
using System.Linq;
using Xunit;

public class StartTests
{
    [Fact]
    public void AFirstRunStartsInTheTutorialsStateAndBuildsTheHangar()
    {
        using var run = new GameRun();
        run.Frames(2);

        // A first run enters the tutorial's state with one slot entity per configured slot.
        Assert.Equal(Data.Tutorial.State, run.Contexts.game.gameState.state);
        Assert.Equal(Data.Shells.slotsCount, run.Contexts.slot.GetEntities(SlotMatcher.Slot).Length);
        // The selected slot gets the first free shell, and the choice is saved.
        var selected = run.Contexts.slot.GetEntities(SlotMatcher.Slot).Single(slot => slot.isSelected);
        Assert.Equal(Data.Shells.ActiveSlotIndex, selected.slot.index);
        Assert.NotNull(selected.slot.slot);
        // The selected slot's shell matches the saved slot record at the same index.
        Assert.Equal(selected.slot.slot.shell.id, Data.Shells.SavedSlots[selected.slot.index].shell.id);
    }

    [Fact]
    public void ARestartLoadsTheSavedStateIntoTheMetaEntities()
    {
        using var run = new GameRun();
        run.Frames(1);
        run.Contexts.meta.coinsEntity.ReplaceInteger(120);
        run.Contexts.meta.rankEntity.ReplaceInteger(40);
        run.Contexts.meta.ReplaceMusic(false);
        // The extra frame lets the changed values be saved before the restart.
        run.Frames(1);

        run.Restart();
        run.Frames(1);

        Assert.Equal(120, run.Contexts.meta.coinsEntity.integer.value);
        Assert.Equal(40, run.Contexts.meta.rankEntity.integer.value);
        // The loaded rank entity carries RankService's league for rank 40.
        Assert.Equal(run.Services.RankService.GetLeagueForRank(40), run.Contexts.meta.rankEntity.league.value);
        Assert.False(run.Contexts.meta.music.isSelected);
    }
}
