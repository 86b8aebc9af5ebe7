using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardDestroyedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardDestroyedListener> value;
}
