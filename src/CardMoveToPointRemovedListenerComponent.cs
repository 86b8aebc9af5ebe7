using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardMoveToPointRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardMoveToPointRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardMoveToPointRemovedListener> value;
}
