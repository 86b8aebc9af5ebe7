using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyEmpListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyEmpListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyEmpListener> value;
}
