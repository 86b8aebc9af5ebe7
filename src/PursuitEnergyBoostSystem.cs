/*
 * In pursuit mode, sets the player car's energy boost from a per-place table whenever its Place
 * component is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitEnergyBoostSystem : ReactiveSystem<CarEntity> {

    readonly GameContext gameContext;

    public PursuitEnergyBoostSystem(Contexts contexts, Services services) : base(contexts.car) {
        gameContext = contexts.game;
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) =>
        context.CreateCollector(CarMatcher.Place);

    protected override bool Filter(CarEntity entity) =>
        gameContext.gameMode.value == GameMode.Pursuit && entity.isPlayer && entity.hasPlace;

    protected override void Execute(List<CarEntity> entities) {
        var energyBoostByPlace = Data.Pursuit.energyBoostByPlace;
        foreach (var car in entities) {
            // The place value is used directly as the table index, so place 2 reads
            // energyBoostByPlace[2].
            car.ReplaceEnergyBoost(energyBoostByPlace[car.place.value]);
        }
    }
}
