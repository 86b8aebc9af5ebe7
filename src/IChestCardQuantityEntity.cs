using Entitas;

/// <summary>
/// Shared by the entities of the Card, Meta contexts. Add throws if the component exists. Replace
/// works either way.
/// </summary>
public interface IChestCardQuantityEntity
{
    ChestCardQuantityComponent chestCardQuantity { get; }
    bool hasChestCardQuantity { get; }

    void AddChestCardQuantity(int newValue);
    void ReplaceChestCardQuantity(int newValue);
    void RemoveChestCardQuantity();
}
