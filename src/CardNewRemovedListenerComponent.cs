using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardNewRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardNewRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardNewRemovedListener> value;
}
