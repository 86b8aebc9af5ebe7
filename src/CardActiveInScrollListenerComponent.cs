using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardActiveInScrollListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardActiveInScrollListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardActiveInScrollListener> value;
}
