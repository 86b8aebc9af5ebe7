using Entitas;

/// <summary>
/// Told when ChestCardSubname is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface IChestCardSubnameListener
{
    void OnChestCardSubname(CardEntity entity, string value);
}
