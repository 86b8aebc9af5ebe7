using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnySelectedRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnySelectedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnySelectedRemovedListener> value;
}
