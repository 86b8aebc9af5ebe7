using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardCooldownListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardCooldownListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardCooldownListener> value;
}
