using Entitas;

/// <summary>
/// Told when ChestHangarState is added to or replaced on the Meta entity that holds this listener.
/// </summary>
public interface IChestHangarStateListener
{
    void OnChestHangarState(MetaEntity entity, ChestSerialized.State state);
}
