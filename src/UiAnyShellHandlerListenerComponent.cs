/*
 * Entitas component holding an entity's list of UI any-shell-handler listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiAnyShellHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiAnyShellHandlerListener> value;
}
