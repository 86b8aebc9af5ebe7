using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarDestroyedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarDestroyedListener> value;
}
