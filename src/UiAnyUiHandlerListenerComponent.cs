/*
 * Entitas component holding an entity's list of UI any-UI-handler listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiAnyUiHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiAnyUiHandlerListener> value;
}
