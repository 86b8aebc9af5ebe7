/*
 * Publishes StoreFreeCoins with the number of FreeCoins shop entities that have no TimeRemaining.
 * It recounts when a shop entity gains FreeCoins or GameNotificationUpdate.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationStoreFreeCoinsSystem : ReactiveSystem<ShopEntity>
{
    private readonly IGroup<ShopEntity> coins;
    private readonly GameService gameService;

    public GameNotificationStoreFreeCoinsSystem(Contexts contexts, Services services)
        : base(contexts.shop)
    {
        // When a timer is removed, no recount happens on its own; the trigger comes from setting
        // GameNotificationUpdate.
        this.coins = contexts.shop.GetGroup(
            ShopMatcher.AllOf(ShopMatcher.FreeCoins).NoneOf(ShopMatcher.TimeRemaining));
        gameService = services.GameService;
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context)
    {
        return context.CreateCollector(ShopMatcher.FreeCoins.Added(), ShopMatcher.GameNotificationUpdate.Added());
    }

    protected override bool Filter(ShopEntity entity)
    {
        // Shop entities without FreeCoins are dropped here, so their update flag stays set.
        return entity.isFreeCoins;
    }

    protected override void Execute(List<ShopEntity> entities)
    {
        // Clearing the flag lets the next update request trigger again.
        foreach (var e in entities)
            if (e.isGameNotificationUpdate)
                e.isGameNotificationUpdate = false;

        gameService.CreateGameNotification(GameNotificationType.StoreFreeCoins, coins.count);
    }
}
