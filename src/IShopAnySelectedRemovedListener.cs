using Entitas;

/// <summary>
/// Told when the Selected flag is cleared on any Shop entity.
/// </summary>
public interface IShopAnySelectedRemovedListener
{
    void OnAnySelectedRemoved(ShopEntity entity);
}
