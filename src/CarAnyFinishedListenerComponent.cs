using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarAnyFinishedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarAnyFinishedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarAnyFinishedListener> value;
}
