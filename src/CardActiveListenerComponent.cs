using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardActiveListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardActiveListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardActiveListener> value;
}
