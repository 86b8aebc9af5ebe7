/*
 * Entitas component holding an entity's list of UI level listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiLevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiLevelListener> value;
}
