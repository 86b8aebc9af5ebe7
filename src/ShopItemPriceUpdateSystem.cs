/*
 * Looks up the store price string for each shop entity that gains an item id and has no price yet,
 * and adds it as the entity's shop price.
 */
using System.Collections.Generic;

using Entitas;

public sealed class ShopItemPriceUpdateSystem : ReactiveSystem<ShopEntity> {
    private readonly ShopItemsRepository itemsRepository;

    public ShopItemPriceUpdateSystem(Contexts contexts, Services services) : base(contexts.shop) {
        itemsRepository = services.ShopService.ItemsRepository;
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.ShopItemId);
    }

    protected override bool Filter(ShopEntity entity) {
        return entity.hasShopItemId && !entity.hasShopPrice;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (ShopEntity shopEntity in entities) {
            // On any lookup error the entity keeps no price and is tried again only when its item
            // id is set again.
            if (itemsRepository.TryGetProductPrice(shopEntity.shopItemId.value, out string price) ==
                ShopService.PurchaseError.NoError) {
                shopEntity.AddShopPrice(price);
            }
        }
    }
}
