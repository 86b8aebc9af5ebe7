/*
 * Entitas component holding an entity's list of shell destroyed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellDestroyedListener> value;
}
