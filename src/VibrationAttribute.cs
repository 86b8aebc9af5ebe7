using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks component classes as belonging to the Vibration context, and the code generator groups
/// them by this name.
/// </summary>
public sealed class VibrationAttribute : ContextAttribute {

    public VibrationAttribute() : base("Vibration") {
    }
}
