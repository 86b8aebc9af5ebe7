using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarCardsRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarCardsRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarCardsRemovedListener> value;
}
