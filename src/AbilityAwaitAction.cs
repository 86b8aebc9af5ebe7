/// <summary>
/// Waits until the player's car, or else the race's one bot, uses the card of the given type
/// (AbilityAwaitSystem).
/// </summary>
public sealed class AbilityAwaitAction : IScenarioAction
{
    public bool player;
    public CardType abilityType;

    public void CreateEntities(Contexts contexts, Services services)
    {
        ScenarioEntity action = contexts.scenario.CreateEntity();
        action.isScenarioAction = true;
        action.AddAbilityAwait(abilityType);
        action.AddTarget(player ? contexts.car.playerEntity : contexts.car.GetGroup(CarMatcher.Bot).GetSingleEntity());
    }
}
