/*
 * Each frame, for every scenario with the next-step flag, moves the unique tutorial entity to the
 * next tutorial and its info, then marks the scenario finished.
 */
using Entitas;

public sealed class TutorialNextStepSystem : IExecuteSystem {
    private readonly GameContext gameContext;

    private readonly IGroup<ScenarioEntity> tutorialNextStepActions;

    public TutorialNextStepSystem(Contexts contexts, Services services) {
        gameContext = contexts.game;
        tutorialNextStepActions = contexts.scenario.GetGroup(ScenarioMatcher.TutorialNextStep);
    }

    public void Execute() {
        foreach (ScenarioEntity scenarioEntity in tutorialNextStepActions) {
            GameEntity tutorialEntity = gameContext.tutorialEntity;

            // With no tutorial entity the step is skipped, but the scenario still finishes.
            if (tutorialEntity != null) {
                tutorialEntity.ReplaceTutorial(Data.Tutorial.NextTutorial);
                tutorialEntity.ReplaceTutorialInfo(Data.Tutorial.CurrentTutorialInfo);
            }

            scenarioEntity.isFinished = true;
        }
    }
}
