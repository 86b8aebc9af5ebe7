using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyFinishFlagListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyFinishFlagListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyFinishFlagListener> value;
}
