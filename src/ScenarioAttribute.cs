/// <summary>
/// Marks component classes as belonging to the context named "Scenario".
/// </summary>
public sealed class ScenarioAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute
{
    public ScenarioAttribute() : base("Scenario") { }
}
