using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarsRemainingRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarsRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarsRemainingRemovedListener> value;
}
