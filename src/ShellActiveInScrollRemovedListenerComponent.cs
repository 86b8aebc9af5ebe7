/*
 * Entitas component holding an entity's list of shell active-in-scroll removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellActiveInScrollRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellActiveInScrollRemovedListener> value;
}
