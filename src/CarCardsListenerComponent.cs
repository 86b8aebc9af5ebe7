using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarCardsListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarCardsListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarCardsListener> value;
}
