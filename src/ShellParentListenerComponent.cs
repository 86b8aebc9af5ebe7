/*
 * Entitas component holding an entity's list of shell parent listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellParentListener> value;
}
