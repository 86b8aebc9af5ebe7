/*
 * Entitas component holding an entity's list of shell new-removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellNewRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellNewRemovedListener> value;
}
