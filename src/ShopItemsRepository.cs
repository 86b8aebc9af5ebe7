/// <summary>
/// Prices and purchases of the store's products, through the store's billing.
/// </summary>
public sealed class ShopItemsRepository
{
    public enum ProductState
    {
        Available,
        Loading,
        Invalid
    }

    /// <summary>
    /// A product the store has not delivered yet is still loading and has no price.
    /// </summary>
    public ProductState TryGetProductPrice(string productId, out string price)
    {
        return BillingStore.TryGetPrice(productId, out price) ? ProductState.Available : ProductState.Loading;
    }

    /// <summary>
    /// An unpaid purchase fails; a paid one needs the product delivered.
    /// </summary>
    public PurchaseResultComponent.Type Purchase(string productId)
    {
        if (!BillingStore.Purchase(productId))
            return PurchaseResultComponent.Type.Fail;

        return BillingStore.TryGetPrice(productId, out _) ? PurchaseResultComponent.Type.Success : PurchaseResultComponent.Type.ProductNotLoaded;
    }
}
