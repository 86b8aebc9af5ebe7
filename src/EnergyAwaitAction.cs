/// <summary>
/// Waits until the player's car, or else the race's one bot, has at least the given energy
/// (EnergyAwaitSystem).
/// </summary>
public sealed class EnergyAwaitAction : IScenarioAction
{
    public bool player;
    public int energy;

    public void CreateEntities(Contexts contexts, Services services)
    {
        ScenarioEntity action = contexts.scenario.CreateEntity();
        action.isScenarioAction = true;
        action.AddEnergyAwait(energy);
        action.AddTarget(player ? contexts.car.playerEntity : contexts.car.GetGroup(CarMatcher.Bot).GetSingleEntity());
    }
}
