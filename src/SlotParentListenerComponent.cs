/*
 * Entitas component holding an entity's list of slot parent listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SlotParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISlotParentListener> value;
}
