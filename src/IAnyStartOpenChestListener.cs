using Entitas;

/// <summary>
/// Told when the StartOpenChest flag is set on any Meta entity.
/// </summary>
public interface IAnyStartOpenChestListener
{
    void OnAnyStartOpenChest(MetaEntity entity);
}
