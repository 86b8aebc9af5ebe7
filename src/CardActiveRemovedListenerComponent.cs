using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardActiveRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardActiveRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardActiveRemovedListener> value;
}
