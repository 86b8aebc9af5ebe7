using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnySlotListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnySlotListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnySlotListener> value;
}
