/*
 * Entitas component holding an entity's list of slot any-selected removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SlotAnySelectedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISlotAnySelectedRemovedListener> value;
}
