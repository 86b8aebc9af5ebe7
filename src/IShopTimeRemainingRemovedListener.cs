using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Shop entity that holds this listener.
/// </summary>
public interface IShopTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(ShopEntity entity);
}
