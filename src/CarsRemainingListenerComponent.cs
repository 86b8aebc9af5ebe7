using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarsRemainingListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarsRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarsRemainingListener> value;
}
