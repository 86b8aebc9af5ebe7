/*
 * Fills a shop screen with purchase cells once its UI entity has both a screen and a shop type.
 * For each such entity it switches on the shop type and asks the bank service to build one free
 * cell and then one cell per configured item, passing the screen entity along. Gem and coin
 * screens always get their free cell, but the free chest cell is built only when the player's
 * highest achieved rank has reached the chest's display rank.
 */
using System.Collections.Generic;

using Entitas;

public sealed class CreateBankCellsSystem : ReactiveSystem<UiEntity> {
    private readonly BankService bankService;
    private readonly RankService rankService;
    private readonly ShopData shopData;

    public CreateBankCellsSystem(Contexts contexts, Services services) : base(contexts.ui) {
        shopData = Data.ShopData;
        bankService = services.BankService;
        rankService = services.RankService;
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.AllOf(UiMatcher.Screen, UiMatcher.ShopType));
    }

    /// <summary>
    /// Screen entities of any other screen type are skipped, even if they carry a shop type.
    /// </summary>
    protected override bool Filter(UiEntity entity) {
        return entity.hasScreen && (entity.screen.type == ScreenType.Shop);
    }

    protected override void Execute(List<UiEntity> entities) {
        for (int i = 0, n = entities.Count; i < n; i++) {
            // A shop type with no case here creates no cells for that screen.
            switch (entities[i].shopType.value) {
                case ShopType.Gem:
                    bankService.CreateShopFreeCurrencyCell(shopData.shopItems.gemsFreeData, entities[i]);

                    for (int j = 0, m = shopData.shopItems.gemsData.Length; j < m; j++) {
                        bankService.CreateShopCurrencyCell(shopData.shopItems.gemsData[j], entities[i]);
                    }

                    continue;
                case ShopType.Coin:
                    bankService.CreateShopFreeCurrencyCell(shopData.shopItems.coinsFreeData, entities[i]);

                    for (int j = 0, m = shopData.shopItems.coinsData.Length; j < m; j++) {
                        bankService.CreateShopCurrencyCell(shopData.shopItems.coinsData[j], entities[i]);
                    }

                    continue;
                case ShopType.Chest:
                    ShopFreeChestData freeChestData = shopData.shopItems.chestFreeData;
                    // Example: with rankForShow 3, a max achieved rank of 2 skips the free chest,
                    // while 3 or more builds it; the paid chest cells below are built either way.
                    if (freeChestData.rankForShow <= rankService.GetMaxAchievedRank()) {
                        bankService.CreateShopFreeChestCell(freeChestData, entities[i]);
                    }

                    for (int j = 0, m = shopData.shopItems.chestsData.Length; j < m; j++) {
                        bankService.CreateShopChestCell(shopData.shopItems.chestsData[j], entities[i]);
                    }

                    continue;
            }
        }
    }
}
