/*
 * When the pursuit wave finishes, marks the player car as finished and creates a game-context
 * result entity that reports first place with all bots destroyed. If the pursuit-stars proposal is
 * off cooldown, it also credits stars equal to the wave number. Clearing that proposal's persisted
 * flag prompts the stars proposal system to save the new count.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitFinishedSystem : ReactiveSystem<PursuitEntity> {
    readonly GameContext gameContext;
    readonly CarContext carContext;
    readonly ProposalContext proposalContext;
    readonly PursuitContext pursuitContext;

    public PursuitFinishedSystem(Contexts contexts, Services services) : base(contexts.pursuit) {
        gameContext = contexts.game;
        carContext = contexts.car;
        proposalContext = contexts.proposal;
        pursuitContext = contexts.pursuit;
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context) =>
        context.CreateCollector(
            PursuitMatcher.Wave.Added(),
            PursuitMatcher.Finished.Added()
        );

    protected override bool Filter(PursuitEntity entity) => entity.isWave && entity.isFinished;

    protected override void Execute(List<PursuitEntity> entities) {
        var playerEntity = carContext.playerEntity;
        playerEntity.isFinished = true;

        var endEntity = gameContext.CreateEntity();
        endEntity.AddPlace(1);
        endEntity.AddRaceResult(RaceResultType.AllBotsDestroyed);
        endEntity.AddCarAnalytics(playerEntity.car.type, playerEntity.car.slot.shell.level, playerEntity.car.data.classType);
        endEntity.isPlayer = true;
        endEntity.AddName(playerEntity.name.value);

        var pursuitStarsEntity = proposalContext.pursuitStarsEntity;
        // No stars are credited while a cooldown is running; otherwise a count of 4 after wave 3
        // becomes 7.
        if (!pursuitStarsEntity.hasTimeRemaining) {
            pursuitStarsEntity.ReplaceInteger(pursuitStarsEntity.integer.value + pursuitContext.waveEntity.waveNumber.value);
            proposalContext.pursuitStarsEntity.isPersisted = false;
        }
    }
}
