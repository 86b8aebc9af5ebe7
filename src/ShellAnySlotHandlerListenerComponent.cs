/*
 * Entitas component holding an entity's list of shell any-slot-handler listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShellAnySlotHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShellAnySlotHandlerListener> value;
}
