using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Shop entity that holds this listener.
/// </summary>
public interface IShopTimeRemainingListener
{
    void OnTimeRemaining(ShopEntity entity, float value);
}
