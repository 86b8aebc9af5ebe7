using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Shop entity that holds this listener.
/// </summary>
public interface IShopDestroyedListener
{
    void OnDestroyed(ShopEntity entity);
}
