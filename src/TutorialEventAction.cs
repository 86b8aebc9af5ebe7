/// <summary>
/// Sends the tutorial analytics event of the given name (SendScenarioTutorialEventSystem).
/// </summary>
public sealed class TutorialEventAction : IScenarioAction
{
    public string name;

    public void CreateEntities(Contexts contexts, Services services)
    {
        ScenarioEntity action = contexts.scenario.CreateEntity();
        action.isScenarioAction = true;
        action.AddTutorialEvent(name);
    }
}
