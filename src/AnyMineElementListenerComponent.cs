using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyMineElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyMineElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyMineElementListener> value;
}
