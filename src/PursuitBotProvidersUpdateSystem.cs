/*
 * When a pursuit wave with a wave number appears and is neither failed nor finished, swaps in
 * bot-context providers that cycle through that wave's bot presets and shell data.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitBotProvidersUpdateSystem : ReactiveSystem<PursuitEntity> {

    readonly BotContext botContext;

    public PursuitBotProvidersUpdateSystem(Contexts contexts, Services services) : base(contexts.pursuit) {
        botContext = contexts.bot;
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context) =>
        context.CreateCollector(
            PursuitMatcher.Wave.Added(),
            PursuitMatcher.WaveNumber.Added()
        );

    protected override bool Filter(PursuitEntity entity) => entity.isWave && entity.hasWaveNumber 
        && !entity.isFailed && !entity.isFinished;

    protected override void Execute(List<PursuitEntity> entities) {
        // Only the first collected entity is used. Wave numbers are one-based, so wave 3 reads
        // waveDefs[2].
        var waveNumber = entities[0].waveNumber.value;

        var botPresetProvider = new CyclicObjectProvider<BotPreset>(Data.Pursuit.waveDefs[waveNumber - 1].botPreset);
        botContext.ReplaceBotPresetProvider(botPresetProvider);

        // Shell data is fetched by the wave number itself, not by the zero-based index.
        var botShellDataProvider = new CyclicObjectProvider<BotShellData>(Data.Bot.GetDatasByPursuitWave(waveNumber));
        botContext.ReplaceBotShellDataProvider(botShellDataProvider);
    }
}
