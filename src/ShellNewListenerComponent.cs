/*
 * Entitas component holding an entity's list of shell new listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellNewListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellNewListener> value;
}
