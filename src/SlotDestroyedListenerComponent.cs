/*
 * Entitas component holding an entity's list of slot destroyed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SlotDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISlotDestroyedListener> value;
}
