/*
 * Starts the pursuit tutorial the first time the wanted announcer is destroyed in pursuit mode. It
 * freezes play by setting time scale 0 on the cars motion world, the wave and every named car.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitTutorialCreateSystem : ReactiveSystem<UiEntity> {
    const string K_PURSUIT_TUTORIAL_SHOWN = "K_PURSUIT_TUTORIAL_SHOWN";

    readonly GameContext gameContext;
    readonly MotionContext motionContext;
    readonly PursuitContext pursuitContext;
    readonly IGroup<CarEntity> namedCars;
    readonly PrefsService prefsService;

    public PursuitTutorialCreateSystem(Contexts contexts, Services services) : base(contexts.ui) {
        gameContext = contexts.game;
        motionContext = contexts.motion;
        pursuitContext = contexts.pursuit;
        namedCars = contexts.car.GetGroup(CarMatcher.Name);
        prefsService = services.PrefsService;
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) =>
        context.CreateCollector(UiMatcher.Destroyed);

    protected override bool Filter(UiEntity entity) =>
        gameContext.gameMode.value == GameMode.Pursuit &&
        entity.hasAnnouncer && entity.announcer.type == AnnouncerType.Wanted && entity.isDestroyed
        && !prefsService.GetBool(K_PURSUIT_TUTORIAL_SHOWN, false);

    protected override void Execute(List<UiEntity> entities) {
        // The shown flag is saved first, so later announcer destructions fail the filter and the
        // tutorial never starts twice.
        prefsService.SetBool(K_PURSUIT_TUTORIAL_SHOWN, true);
        var stepInfo = Data.Tutorial.GetFirstStepInfo(TutorialType.Pursuit);
        gameContext.SetTutorial(stepInfo.type);
        gameContext.tutorialEntity.AddTutorialInfo(stepInfo);
        gameContext.tutorialEntity.isFinished = true;

        motionContext.carsMotionWorldEntity.ReplaceTimeScale(0);
        pursuitContext.waveEntity.ReplaceTimeScale(0);
        // Only cars that are named at this moment are frozen; the removal system undoes the freeze
        // on every car that holds a time scale.
        foreach (var car in namedCars) {
            car.ReplaceTimeScale(0);
        }
    }
}
