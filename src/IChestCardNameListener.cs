using Entitas;

/// <summary>
/// Told when ChestCardName is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface IChestCardNameListener
{
    void OnChestCardName(CardEntity entity, string value);
}
