using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IEmptyCardsScrollRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class EmptyCardsScrollRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IEmptyCardsScrollRemovedListener> value;
}
