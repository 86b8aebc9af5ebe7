using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyUnavailableListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyUnavailableListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyUnavailableListener> value;
}
