using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Card entity that holds this listener.
/// </summary>
public interface ICardDestroyedListener
{
    void OnDestroyed(CardEntity entity);
}
