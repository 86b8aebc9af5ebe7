using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyDroneDurationListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyDroneDurationListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDroneDurationListener> value;
}
