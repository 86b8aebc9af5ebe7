using System.Collections.Generic;

/// <summary>
/// Prices and purchases of the store's products. No store is reached from here: it lists no product
/// and charges nobody until a test's own call sets productPrices and paysPurchases.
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
    /// Test-only: the price text of each product the store has delivered, by product id; empty by
    /// default.
    /// </summary>
    public static readonly Dictionary<string, string> productPrices = new Dictionary<string, string>();

    /// <summary>
    /// Test-only: whether a purchase is paid; off by default, so every purchase fails.
    /// </summary>
    public static bool paysPurchases;

    /// <summary>
    /// A product the store has not delivered yet is still loading and has no price.
    /// </summary>
    public ProductState TryGetProductPrice(string productId, out string price)
    {
        return productPrices.TryGetValue(productId, out price) ? ProductState.Available : ProductState.Loading;
    }

    /// <summary>
    /// An unpaid purchase fails; a paid one needs the product delivered.
    /// </summary>
    public PurchaseResultComponent.Type Purchase(string productId)
    {
        if (!paysPurchases)
            return PurchaseResultComponent.Type.Fail;

        return productPrices.ContainsKey(productId) ? PurchaseResultComponent.Type.Success : PurchaseResultComponent.Type.ProductNotLoaded;
    }
}
