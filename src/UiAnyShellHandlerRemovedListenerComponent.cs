/*
 * Entitas component holding an entity's list of UI any-shell-handler removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiAnyShellHandlerRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiAnyShellHandlerRemovedListener> value;
}
