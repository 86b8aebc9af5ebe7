using Entitas;

/// <summary>
/// Told when the ActiveInScroll flag is cleared on the Card entity that holds this listener.
/// </summary>
public interface ICardActiveInScrollRemovedListener
{
    void OnActiveInScrollRemoved(CardEntity entity);
}
