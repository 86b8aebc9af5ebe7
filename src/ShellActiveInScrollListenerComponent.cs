/*
 * Entitas component holding an entity's list of shell active-in-scroll listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellActiveInScrollListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellActiveInScrollListener> value;
}
