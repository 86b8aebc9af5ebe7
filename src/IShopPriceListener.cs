using Entitas;

/// <summary>
/// Told when ShopPrice is added to or replaced on the Shop entity that holds this listener.
/// </summary>
public interface IShopPriceListener
{
    void OnShopPrice(ShopEntity entity, string value);
}
