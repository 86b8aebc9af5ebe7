using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardActiveInScrollRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardActiveInScrollRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardActiveInScrollRemovedListener> value;
}
