using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks component classes as belonging to the Ability context, and the code generator groups
/// them by this name.
/// </summary>
public sealed class AbilityAttribute : ContextAttribute {

    public AbilityAttribute() : base("Ability") {
    }
}
