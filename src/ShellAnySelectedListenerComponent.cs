/*
 * Entitas component holding an entity's list of shell any-selected listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellAnySelectedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellAnySelectedListener> value;
}
