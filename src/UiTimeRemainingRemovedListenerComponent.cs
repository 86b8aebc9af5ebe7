/*
 * Entitas component holding an entity's list of UI time-remaining removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiTimeRemainingRemovedListener> value;
}
