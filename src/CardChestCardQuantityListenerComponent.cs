using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardChestCardQuantityListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardChestCardQuantityListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardChestCardQuantityListener> value;
}
