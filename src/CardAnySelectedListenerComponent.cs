using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnySelectedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnySelectedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnySelectedListener> value;
}
