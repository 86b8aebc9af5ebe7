/*
 * Entitas component holding an entity's list of UI quantity listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiQuantityListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiQuantityListener> value;
}
