/*
 * Undoes the pursuit tutorial freeze. Once the tutorial component is removed in pursuit mode, it
 * drops the time scale from the cars motion world, the wave and every car that has one.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitTutorialRemoveSystem : ReactiveSystem<GameEntity> {

    readonly GameContext gameContext;
    readonly MotionContext motionContext;
    readonly PursuitContext pursuitContext;
    readonly IGroup<CarEntity> timescaledCars;

    public PursuitTutorialRemoveSystem(Contexts contexts, Services services) : base(contexts.game) {
        gameContext = contexts.game;
        motionContext = contexts.motion;
        pursuitContext = contexts.pursuit;
        timescaledCars = contexts.car.GetGroup(CarMatcher.TimeScale);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(
            GameMatcher.Tutorial.Removed()
        );

    protected override bool Filter(GameEntity entity) =>
        gameContext.gameMode.value == GameMode.Pursuit && !entity.hasTutorial;

    protected override void Execute(List<GameEntity> entities) {
        motionContext.carsMotionWorldEntity.RemoveTimeScale();
        pursuitContext.waveEntity.RemoveTimeScale();
        // GetEntities copies the group first, because removing TimeScale takes each car out of the
        // group being walked.
        foreach (var car in timescaledCars.GetEntities()) {
            car.RemoveTimeScale();
        }
    }
}
