using Entitas;

/// <summary>
/// Told when ChestCardQuantity is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface ICardChestCardQuantityListener
{
    void OnChestCardQuantity(CardEntity entity, int value);
}
