using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardParentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardParentListener> value;
}
