using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnyUiHandlerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnyUiHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnyUiHandlerListener> value;
}
