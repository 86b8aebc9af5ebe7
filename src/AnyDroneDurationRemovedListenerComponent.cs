using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyDroneDurationRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyDroneDurationRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDroneDurationRemovedListener> value;
}
