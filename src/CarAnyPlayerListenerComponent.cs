using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarAnyPlayerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarAnyPlayerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarAnyPlayerListener> value;
}
