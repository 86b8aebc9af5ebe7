using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarTimeRemainingRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarTimeRemainingRemovedListener> value;
}
