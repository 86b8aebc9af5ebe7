/// <summary>
/// Uses the card of the given type of the player's car, or else of the race's one bot
/// (AbilityActivatorSystem).
/// </summary>
public sealed class AbilityActivatorAction : IScenarioAction
{
    public bool player;
    public CardType abilityType;

    public void CreateEntities(Contexts contexts, Services services)
    {
        ScenarioEntity action = contexts.scenario.CreateEntity();
        action.isScenarioAction = true;
        action.AddAbilityActivator(abilityType);
        action.AddTarget(player ? contexts.car.playerEntity : contexts.car.GetGroup(CarMatcher.Bot).GetSingleEntity());
    }
}
