using Entitas;

/// <summary>
/// Told when Level is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface ICardLevelListener
{
    void OnLevel(CardEntity entity, int value);
}
