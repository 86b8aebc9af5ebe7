using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarPhysicsListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarPhysicsListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarPhysicsListener> value;
}
