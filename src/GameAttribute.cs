using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks component classes as belonging to the Game context, and the code generator groups
/// them by this name.
/// </summary>
public sealed class GameAttribute : ContextAttribute {

    public GameAttribute() : base("Game") {
    }
}
