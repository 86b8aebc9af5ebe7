using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardLevelRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardLevelRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardLevelRemovedListener> value;
}
