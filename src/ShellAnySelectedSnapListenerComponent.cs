/*
 * Entitas component holding an entity's list of shell any-selected-snap listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellAnySelectedSnapListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellAnySelectedSnapListener> value;
}
