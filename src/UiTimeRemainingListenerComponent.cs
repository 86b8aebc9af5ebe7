/*
 * Entitas component holding an entity's list of UI time-remaining listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiTimeRemainingListener> value;
}
