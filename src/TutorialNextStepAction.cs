/// <summary>
/// Moves the tutorial on one step (TutorialNextStepSystem).
/// </summary>
public sealed class TutorialNextStepAction : IScenarioAction
{
    public void CreateEntities(Contexts contexts, Services services)
    {
        ScenarioEntity action = contexts.scenario.CreateEntity();
        action.isScenarioAction = true;
        action.isTutorialNextStep = true;
    }
}
