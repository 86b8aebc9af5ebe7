using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks component classes as belonging to the Ui context, and the code generator groups
/// them by this name.
/// </summary>
public sealed class UiAttribute : ContextAttribute {

    public UiAttribute() : base("Ui") {
    }
}
