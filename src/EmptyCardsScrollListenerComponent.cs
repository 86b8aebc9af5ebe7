using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IEmptyCardsScrollListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class EmptyCardsScrollListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IEmptyCardsScrollListener> value;
}
