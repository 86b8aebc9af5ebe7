using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarAnyPlaceListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarAnyPlaceListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarAnyPlaceListener> value;
}
