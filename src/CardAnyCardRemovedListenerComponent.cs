using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnyCardRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnyCardRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnyCardRemovedListener> value;
}
