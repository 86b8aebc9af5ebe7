using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarTimeRemainingListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarTimeRemainingListener> value;
}
