using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnyCardListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnyCardListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnyCardListener> value;
}
