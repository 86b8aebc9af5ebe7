/*
 * Entitas component holding an entity's list of UI level-removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class UiLevelRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUiLevelRemovedListener> value;
}
