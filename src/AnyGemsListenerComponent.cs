using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyGemsListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyGemsListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyGemsListener> value;
}
