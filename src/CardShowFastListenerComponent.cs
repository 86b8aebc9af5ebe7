using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardShowFastListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardShowFastListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardShowFastListener> value;
}
