using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarAnySlotHandlerRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarAnySlotHandlerRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarAnySlotHandlerRemovedListener> value;
}
