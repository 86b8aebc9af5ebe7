using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardMoveToPointListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardMoveToPointListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardMoveToPointListener> value;
}
