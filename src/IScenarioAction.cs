/// <summary>
/// One step of a scenario timeline; it creates the scenario entities that carry the step out.
/// </summary>
public interface IScenarioAction
{
    void CreateEntities(Contexts contexts, Services services);
}
