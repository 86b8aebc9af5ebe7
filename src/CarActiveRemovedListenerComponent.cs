using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarActiveRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarActiveRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarActiveRemovedListener> value;
}
