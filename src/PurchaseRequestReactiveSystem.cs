/*
 * Starts a store purchase for each shop entity that gains the purchase-requested flag and carries
 * an item id, passing that id to the shop service.
 */
using System.Collections.Generic;

using Entitas;

public sealed class PurchaseRequestReactiveSystem : ReactiveSystem<ShopEntity> {
    private readonly ShopService shopService;

    public PurchaseRequestReactiveSystem(Contexts contexts, Services services) : base(contexts.shop) {
        shopService = services.ShopService;
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.PurchaseRequested);
    }

    protected override bool Filter(ShopEntity entity) {
        // A request without an item id is dropped here and its flag stays set.
        return entity.hasShopItemId && entity.isPurchaseRequested;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (ShopEntity shopEntity in entities) {
            shopService.PurchaseProduct(shopEntity.shopItemId.value);
        }
    }
}
