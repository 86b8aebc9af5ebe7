/*
 * Entitas component holding an entity's list of UI parent listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiParentListener> value;
}
