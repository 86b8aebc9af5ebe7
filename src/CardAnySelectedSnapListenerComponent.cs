using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnySelectedSnapListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnySelectedSnapListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnySelectedSnapListener> value;
}
