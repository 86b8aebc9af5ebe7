using Entitas;

/// <summary>
/// Told when OpeningChest is added to or replaced on any Meta entity.
/// </summary>
public interface IAnyOpeningChestListener
{
    void OnAnyOpeningChest(MetaEntity entity, System.Guid id, ChestType type, int slotIdx, string idGiver);
}
