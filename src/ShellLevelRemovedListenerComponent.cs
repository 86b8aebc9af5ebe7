/*
 * Entitas component holding an entity's list of shell level-removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellLevelRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellLevelRemovedListener> value;
}
