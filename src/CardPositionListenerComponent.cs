using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardPositionListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardPositionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardPositionListener> value;
}
