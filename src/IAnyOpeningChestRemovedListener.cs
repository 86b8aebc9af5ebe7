using Entitas;

/// <summary>
/// Told when OpeningChest is removed from any Meta entity.
/// </summary>
public interface IAnyOpeningChestRemovedListener
{
    void OnAnyOpeningChestRemoved(MetaEntity entity);
}
