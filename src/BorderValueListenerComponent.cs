using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IBorderValueListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class BorderValueListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IBorderValueListener> value;
}
