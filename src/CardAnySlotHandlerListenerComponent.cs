using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnySlotHandlerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnySlotHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnySlotHandlerListener> value;
}
