using Entitas;

/// <summary>
/// Told when ChestCardColorRarity is added to or replaced on the Card entity that holds this
/// listener.
/// </summary>
public interface IChestCardColorRarityListener
{
    void OnChestCardColorRarity(CardEntity entity, UnityEngine.Color value);
}
