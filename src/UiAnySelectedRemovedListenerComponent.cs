/*
 * Entitas component holding an entity's list of UI any-selected-removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiAnySelectedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiAnySelectedRemovedListener> value;
}
