using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnySlotHandlerRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnySlotHandlerRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnySlotHandlerRemovedListener> value;
}
