using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyFlamethrowerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyFlamethrowerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyFlamethrowerListener> value;
}
