/*
 * Keeps a wave's cops coming. Whenever a car is destroyed or gains a Car component, and fewer than
 * four named, non-destroyed cars exist, it spawns more cops timed by the wave's car interval until
 * the wave's remaining count runs out.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitNextCopCreateSystem : ReactiveSystem<CarEntity> {
    const int MAX_CARS_COUNT = 4;

    readonly CarContext carContext;
    readonly PursuitContext pursuitContext;
    /// <summary>
    /// Named cars that are not destroyed, counted against the cap on cars present at once.
    /// </summary>
    readonly IGroup<CarEntity> namedCars;

    public PursuitNextCopCreateSystem(Contexts contexts, Services services) : base(contexts.car) {
        carContext = contexts.car;
        pursuitContext = contexts.pursuit;
        namedCars = contexts.car.GetGroup(
            CarMatcher.AllOf(CarMatcher.Name)
                      .NoneOf(CarMatcher.Destroyed));
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) =>
        context.CreateCollector(
            CarMatcher.Destroyed.Added(),
            CarMatcher.Car.Added()
        );

    /// <summary>
    /// A destroyed car passes only if it still carries a wave number, and the wave must be running
    /// with cops left to spawn.
    /// </summary>
    protected override bool Filter(CarEntity entity) =>
        pursuitContext.isWave && pursuitContext.waveEntity.hasCarsRemaining
        && !pursuitContext.waveEntity.isFinished && !pursuitContext.waveEntity.isFailed
        && namedCars.count < MAX_CARS_COUNT
        && !entity.isPlayer && entity.hasCar && (!entity.isDestroyed || entity.hasWaveNumber);

    protected override void Execute(List<CarEntity> entities) {
        // Spawns one cop per collected car and stops early once the remaining-car component is
        // removed. With 2 remaining and 3 collected cars, two cops spawn.
        for (var i = 0; i < entities.Count && pursuitContext.waveEntity.hasCarsRemaining; i++) {
            var waveNumber = pursuitContext.waveEntity.waveNumber.value;

            var newCar = carContext.CreateEntity();
            newCar.AddTimeRemaining(Data.Pursuit.waveDefs[waveNumber - 1].carsInterval);
            newCar.AddGroup(GroupComponent.Type.Cops);
            newCar.AddWaveNumber(waveNumber);
            newCar.AddName($"COP {waveNumber}*");

            var carsRemaining = pursuitContext.waveEntity.carsRemaining.value - 1;
            if (carsRemaining > 0) {
                pursuitContext.waveEntity.ReplaceCarsRemaining(carsRemaining);
            }
            else {
                pursuitContext.waveEntity.RemoveCarsRemaining();
            }
        }
    }
}
