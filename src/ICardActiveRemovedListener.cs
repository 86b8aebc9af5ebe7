using Entitas;

/// <summary>
/// Told when the Active flag is cleared on the Card entity that holds this listener.
/// </summary>
public interface ICardActiveRemovedListener
{
    void OnActiveRemoved(CardEntity entity);
}
