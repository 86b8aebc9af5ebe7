using Entitas;

/// <summary>
/// Told when ChestCardQuantity is added to or replaced on the Meta entity that holds this listener.
/// </summary>
public interface IMetaChestCardQuantityListener
{
    void OnChestCardQuantity(MetaEntity entity, int value);
}
