using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICardAnyShellHandlerRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CardAnyShellHandlerRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICardAnyShellHandlerRemovedListener> value;
}
