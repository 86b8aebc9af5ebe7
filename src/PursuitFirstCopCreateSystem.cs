/*
 * At the start of a wave that still has cars to spawn, creates one cop entity delayed by the
 * between-waves interval and decrements the wave's remaining-car count.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitFirstCopCreateSystem : ReactiveSystem<PursuitEntity> {

    readonly CarContext carContext;
    readonly PursuitContext pursuitContext;

    public PursuitFirstCopCreateSystem(Contexts contexts, Services services) : base(contexts.pursuit) {
        carContext = contexts.car;
        pursuitContext = contexts.pursuit;
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context) =>
        context.CreateCollector(
            PursuitMatcher.Wave.Added(),
            PursuitMatcher.WaveNumber.Added()
        );

    protected override bool Filter(PursuitEntity entity) => entity.isWave && entity.hasWaveNumber
        && !entity.isFinished && !entity.isFailed && entity.hasCarsRemaining;

    protected override void Execute(List<PursuitEntity> entities) {
        var waveNumber = entities[0].waveNumber.value;

        var newCar = carContext.CreateEntity();
        newCar.AddTimeRemaining(Data.Pursuit.delayBetweenWaves);
        newCar.AddGroup(GroupComponent.Type.Cops);
        newCar.AddWaveNumber(waveNumber);
        // The name is built from the wave number, so wave 2 yields "COP 2*".
        newCar.AddName($"COP {newCar.waveNumber.value}*");

        // Removing the component at zero, rather than storing 0, is how other systems see that the
        // wave has no cops left to spawn. A count of 3 becomes 2, while a count of 1 removes the
        // component.
        var carsRemaining = entities[0].carsRemaining.value - 1;
        if (carsRemaining > 0) {
            pursuitContext.waveEntity.ReplaceCarsRemaining(carsRemaining);
        }
        else {
            pursuitContext.waveEntity.RemoveCarsRemaining();
        }
    }
}
