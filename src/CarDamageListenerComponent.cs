using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarDamageListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarDamageListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarDamageListener> value;
}
