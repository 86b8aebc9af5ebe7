/*
 * Entitas component holding an entity's list of slot any-selected listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SlotAnySelectedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISlotAnySelectedListener> value;
}
