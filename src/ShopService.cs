using Entitas;

/// <summary>
/// Buys store products for the shop's items and reports the result on them.
/// </summary>
public sealed class ShopService : Service
{
    /// <summary>
    /// Lookup outcomes of the items repository; a price lookup without error is an available
    /// product.
    /// </summary>
    public static class PurchaseError
    {
        public const ShopItemsRepository.ProductState NoError = ShopItemsRepository.ProductState.Available;
    }

    private readonly IGroup<ShopEntity> requestedItems;

    public ShopService(Contexts contexts) : base(contexts)
    {
        ItemsRepository = new ShopItemsRepository();
        requestedItems = contexts.shop.GetGroup(ShopMatcher.AllOf(ShopMatcher.ShopItemId, ShopMatcher.PurchaseRequested));
    }

    public ShopItemsRepository ItemsRepository { get; }

    /// <summary>
    /// Answers the purchase request of every item of the product with the store's result; the
    /// request is cleared, so the item can be bought again. A paid currency pack adds its amount.
    /// </summary>
    public void PurchaseProduct(string productId)
    {
        var result = ItemsRepository.Purchase(productId);
        foreach (var item in requestedItems.GetEntities())
        {
            if (item.shopItemId.value != productId)
                continue;

            item.isPurchaseRequested = false;
            item.ReplacePurchaseResult(result);

            if (result == PurchaseResultComponent.Type.Success && item.hasShopItemData && item.shopItemData.value is ShopCurrencyData currencyData)
            {
                MetaEntity currencyEntity = currencyData.currencyType == CurrencyType.Coin ? contexts.meta.coinsEntity : contexts.meta.gemsEntity;
                currencyEntity.ReplaceInteger(currencyEntity.integer.value + currencyData.currencyAmount);
            }
        }
    }
}
