using Entitas;

/// <summary>
/// Told when the EmptyCardsScroll flag is cleared on the Ui entity that holds this listener.
/// </summary>
public interface IEmptyCardsScrollRemovedListener
{
    void OnEmptyCardsScrollRemoved(UiEntity entity);
}
