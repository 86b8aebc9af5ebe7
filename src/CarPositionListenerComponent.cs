using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarPositionListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarPositionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarPositionListener> value;
}
