/*
 * Entitas component holding an entity's list of UI destroyed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiDestroyedListener> value;
}
