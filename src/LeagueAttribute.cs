using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks component classes as belonging to the League context, and the code generator groups
/// them by this name.
/// </summary>
public sealed class LeagueAttribute : ContextAttribute {

    public LeagueAttribute() : base("League") {
    }
}
