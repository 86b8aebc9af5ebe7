/*
 * Entitas component holding an entity's list of shell level listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellLevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellLevelListener> value;
}
