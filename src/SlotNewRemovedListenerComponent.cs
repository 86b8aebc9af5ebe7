/*
 * Entitas component holding an entity's list of slot new-removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SlotNewRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISlotNewRemovedListener> value;
}
