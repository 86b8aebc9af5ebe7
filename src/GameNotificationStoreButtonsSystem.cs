/*
 * Publishes a store notification for each shop button whose ShopType is set or replaced. The shop
 * type selects the notification kind: chests, coins or gems. The quantity is the bank service's
 * count of free items for that shop type. Shop types with no matching kind are skipped.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationStoreButtonsSystem : ReactiveSystem<UiEntity>
{
    private readonly GameContext gameContext;
    private readonly GameService gameService;
    private readonly BankService bankService;

    public GameNotificationStoreButtonsSystem(Contexts contexts, Services services)
        : base(contexts.ui)
    {
        gameContext = contexts.game;
        gameService = services.GameService;
        bankService = services.BankService;
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context)
    {
        return context.CreateCollector(UiMatcher.ShopType.Added());
    }

    protected override bool Filter(UiEntity entity)
    {
        // Entities without a ShopButton are dropped, even though they gained ShopType.
        return entity.hasShopButton;
    }

    protected override void Execute(List<UiEntity> entities)
    {
        foreach (var e in entities)
        {
            var shopType = e.shopType.value;
            var type = GetNotificationTypeByShopType(shopType);

            // The count is requested before the None check, so the bank is queried even for shop
            // types that are skipped.
            var count = bankService.GetCountFreeItems(shopType);
            if (type == GameNotificationType.None)
                continue;

            // Two buttons with the same shop type each publish, and the second call carries the
            // same count.
            gameService.CreateGameNotification(type, count);
        }
    }

    /// <summary>
    /// Maps Chest, Coin and Gem to their free-item notification kinds; every other shop type
    /// returns None.
    /// </summary>
    private GameNotificationType GetNotificationTypeByShopType(ShopType shopType)
    {
        switch (shopType)
        {
            case ShopType.Chest:
                return GameNotificationType.StoreFreeChests;
            case ShopType.Coin:
                return GameNotificationType.StoreFreeCoins;
            case ShopType.Gem:
                return GameNotificationType.StoreFreeGems;
        }

        return GameNotificationType.None;
    }
}
