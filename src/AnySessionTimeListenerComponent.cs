using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnySessionTimeListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnySessionTimeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnySessionTimeListener> value;
}
