using Entitas;

/// <summary>
/// Told when the CardShowFast flag is set on the Card entity that holds this listener.
/// </summary>
public interface ICardShowFastListener
{
    void OnCardShowFast(CardEntity entity);
}
