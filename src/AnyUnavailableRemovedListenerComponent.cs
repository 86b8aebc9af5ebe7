using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyUnavailableRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyUnavailableRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyUnavailableRemovedListener> value;
}
