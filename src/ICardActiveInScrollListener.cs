using Entitas;

/// <summary>
/// Told when the ActiveInScroll flag is set on the Card entity that holds this listener.
/// </summary>
public interface ICardActiveInScrollListener
{
    void OnActiveInScroll(CardEntity entity);
}
