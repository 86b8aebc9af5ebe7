using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarImpulseListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarImpulseListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarImpulseListener> value;
}
