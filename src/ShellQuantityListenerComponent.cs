/*
 * Entitas component holding an entity's list of shell quantity listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellQuantityListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellQuantityListener> value;
}
