// Stand-in for the store's in-app billing SDK, which the game reaches through its ShopItemsRepository. No store
// is reached: it delivers no product and charges nobody, so every purchase fails (unpaid), unless a test's own
// call sets productPrices and paysPurchases. Each purchase is logged with its product id through Debug.Log.
using System.Collections.Generic;
using UnityEngine;

public static class BillingStore
{
    // Test-only: the price text of each product the store has delivered, by product id; empty by default.
    public static readonly Dictionary<string, string> productPrices = new Dictionary<string, string>();

    // Test-only: whether a purchase is paid; off by default.
    public static bool paysPurchases;

    public static bool TryGetPrice(string productId, out string price)
    {
        return productPrices.TryGetValue(productId, out price);
    }

    public static bool Purchase(string productId)
    {
        Debug.Log("BillingStore.Purchase(\"" + productId + "\") -> " + (paysPurchases ? "paid" : "unpaid"));
        return paysPurchases;
    }
}
