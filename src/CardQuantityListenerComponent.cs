using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardQuantityListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardQuantityListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardQuantityListener> value;
}
