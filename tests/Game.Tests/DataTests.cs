using Xunit;

public class DataTests
{
    [Fact]
    public void BotPresetsGrowHarderWithTheRankAndStayInsideThePresetTable()
    {
        using var run = new GameRun();
        var presets = Data.Bot.botPresetsByDifficulty;

        Assert.All(run.Services.BotService.GeneratePresets(3, 0), preset => Assert.Same(presets[0], preset));
        // The top rank's difficulty spreads past the table's end, which reuses its last preset.
        Assert.All(run.Services.BotService.GeneratePresets(3, 1000), preset => Assert.Same(presets[presets.Length - 1], preset));
        Assert.NotNull(presets[presets.Length - 1].generalData);
    }
}
