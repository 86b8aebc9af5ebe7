using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarTorqueListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarTorqueListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarTorqueListener> value;
}
