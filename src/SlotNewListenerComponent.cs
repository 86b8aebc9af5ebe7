/*
 * Entitas component holding an entity's list of slot new listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class SlotNewListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ISlotNewListener> value;
}
