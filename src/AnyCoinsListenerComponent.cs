using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyCoinsListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCoinsListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCoinsListener> value;
}
