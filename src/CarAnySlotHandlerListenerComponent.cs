using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarAnySlotHandlerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarAnySlotHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarAnySlotHandlerListener> value;
}
