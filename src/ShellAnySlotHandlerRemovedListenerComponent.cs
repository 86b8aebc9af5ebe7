/*
 * Entitas component holding an entity's list of shell any-slot-handler removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellAnySlotHandlerRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellAnySlotHandlerRemovedListener> value;
}
