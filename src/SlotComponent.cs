/*
 * A slot's index and type, plus its ShellSlot; null means the slot is empty.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Slot]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class SlotComponent : IComponent
{
    public int          index;
    public SlotType     type;
    public ShellSlot    slot;
}
