/// <summary>
/// Waits until the turbo of the player's car, or else of the race's one bot, ends
/// (TurboFinishAwaitSystem).
/// </summary>
public sealed class TurboFinishAwaitAction : IScenarioAction
{
    public bool player;

    public void CreateEntities(Contexts contexts, Services services)
    {
        ScenarioEntity action = contexts.scenario.CreateEntity();
        action.isScenarioAction = true;
        action.isTurboFinishAwait = true;
        action.AddTarget(player ? contexts.car.playerEntity : contexts.car.GetGroup(CarMatcher.Bot).GetSingleEntity());
    }
}
