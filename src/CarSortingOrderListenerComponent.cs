using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarSortingOrderListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarSortingOrderListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarSortingOrderListener> value;
}
