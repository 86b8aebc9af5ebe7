using Entitas;

/// <summary>
/// Told when ChestCardHealth is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface IChestCardHealthListener
{
    void OnChestCardHealth(CardEntity entity, float value);
}
