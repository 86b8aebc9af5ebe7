/*
 * Entitas component holding an entity's list of shell any-selected removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellAnySelectedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellAnySelectedRemovedListener> value;
}
