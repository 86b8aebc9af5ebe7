/*
 * Entitas component holding an entity's list of UI any-selected listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiAnySelectedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiAnySelectedListener> value;
}
