using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardCooldownRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardCooldownRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardCooldownRemovedListener> value;
}
