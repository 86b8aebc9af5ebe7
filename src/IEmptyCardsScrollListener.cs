using Entitas;

/// <summary>
/// Told when the EmptyCardsScroll flag is set on the Ui entity that holds this listener.
/// </summary>
public interface IEmptyCardsScrollListener
{
    void OnEmptyCardsScroll(UiEntity entity);
}
