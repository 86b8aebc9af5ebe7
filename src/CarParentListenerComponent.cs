using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarParentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarParentListener> value;
}
