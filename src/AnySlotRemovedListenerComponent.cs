using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnySlotRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnySlotRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnySlotRemovedListener> value;
}
