using Entitas;

/// <summary>
/// Shared by the entities of the Car, Card, Shell contexts. Add throws if the component exists.
/// Replace works either way.
/// </summary>
public interface ISlotHandlerEntity
{
    SlotHandlerComponent slotHandler { get; }
    bool hasSlotHandler { get; }

    void AddSlotHandler(SlotEntity newHandler);
    void ReplaceSlotHandler(SlotEntity newHandler);
    void RemoveSlotHandler();
}
