using Entitas;

/// <summary>
/// Runs purchase requests, price lookups and free-item timer saving, in that order.
/// </summary>
public class ShopSystems : Feature {
    public ShopSystems(Contexts contexts, Services services) {
        Add(new PurchaseRequestReactiveSystem(contexts, services));
        Add(new ShopItemPriceUpdateSystem(contexts, services));
        Add(new FreeItemsPersistSystem(contexts, services));
    }
}
