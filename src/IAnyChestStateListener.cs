/*
 * Callback with a meta entity and a ChestStateType.
 */
using Entitas;

public interface IAnyChestStateListener
{
    void OnAnyChestState(MetaEntity entity, ChestStateType chestStateType);
}
