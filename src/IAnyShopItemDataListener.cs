using Entitas;

/// <summary>
/// Told when ShopItemData is added to or replaced on any Shop entity.
/// </summary>
public interface IAnyShopItemDataListener
{
    void OnAnyShopItemData(ShopEntity entity, BaseShopItemData value);
}
