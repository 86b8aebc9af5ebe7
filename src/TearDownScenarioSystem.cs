using Entitas;

/// <summary>
/// Removes the race's scenario, its timeline and what its actions made when the race is torn down,
/// so a scenario that did not end in its race leaves nothing for the next one.
/// </summary>
public sealed class TearDownScenarioSystem : ITearDownSystem
{
    readonly ScenarioContext scenarioContext;

    public TearDownScenarioSystem(Contexts contexts, Services services)
    {
        scenarioContext = contexts.scenario;
    }

    public void TearDown()
    {
        scenarioContext.Reset();
    }
}
