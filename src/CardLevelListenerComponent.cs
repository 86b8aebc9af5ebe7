using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardLevelListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardLevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardLevelListener> value;
}
