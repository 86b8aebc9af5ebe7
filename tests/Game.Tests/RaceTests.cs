using System.Linq;
using Xunit;

public class RaceTests
{
    [Fact]
    public void AFirstRunRacesAtOnceAsADefaultRace()
    {
        using var run = new GameRun();
        run.Frames(600);

        Assert.Equal(GameState.Game, run.Contexts.game.gameState.state);
        Assert.Equal(GameMode.Default, run.Contexts.game.gameMode.value);
    }
}
