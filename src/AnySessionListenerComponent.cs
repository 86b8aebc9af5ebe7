using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnySessionListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnySessionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnySessionListener> value;
}
