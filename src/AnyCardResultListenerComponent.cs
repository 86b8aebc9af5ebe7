using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyCardResultListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCardResultListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCardResultListener> value;
}
