using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarActiveListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarActiveListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarActiveListener> value;
}
