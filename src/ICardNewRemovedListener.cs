using Entitas;

/// <summary>
/// Told when the New flag is cleared on the Card entity that holds this listener.
/// </summary>
public interface ICardNewRemovedListener
{
    void OnNewRemoved(CardEntity entity);
}
