using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context.
/// </summary>
[Meta, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class OpeningChestComponent : IComponent
{
    public System.Guid id;
    public ChestType type;
    public int slotIdx;
    public string idGiver;
}
