using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnyShellHandlerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnyShellHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnyShellHandlerListener> value;
}
