/*
 * Entitas component holding an entity's list of UI position listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiPositionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiPositionListener> value;
}
