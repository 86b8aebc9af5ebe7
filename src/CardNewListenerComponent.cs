using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardNewListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardNewListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardNewListener> value;
}
