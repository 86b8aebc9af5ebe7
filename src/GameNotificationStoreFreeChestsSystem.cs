/*
 * Publishes StoreFreeChests with the number of FreeChest shop entities that have no TimeRemaining.
 * It runs when a shop entity gains FreeChest or GameNotificationUpdate.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationStoreFreeChestsSystem : ReactiveSystem<ShopEntity>
{
    private readonly IGroup<ShopEntity> chests;
    private readonly GameService gameService;

    public GameNotificationStoreFreeChestsSystem(Contexts contexts, Services services)
        : base(contexts.shop)
    {
        // For example, three free chests with one still timed give a count of 2.
        this.chests = contexts.shop.GetGroup(
            ShopMatcher.AllOf(ShopMatcher.FreeChest).NoneOf(ShopMatcher.TimeRemaining));
        gameService = services.GameService;
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context)
    {
        return context.CreateCollector(ShopMatcher.FreeChest.Added(), ShopMatcher.GameNotificationUpdate.Added());
    }

    protected override bool Filter(ShopEntity entity)
    {
        // An update flag on a non-chest shop entity is filtered out, and this system leaves that
        // flag set.
        return entity.isFreeChest;
    }

    protected override void Execute(List<ShopEntity> entities)
    {
        // Resetting the flag lets a later GameNotificationUpdate register as a fresh addition.
        foreach (var e in entities)
            if (e.isGameNotificationUpdate)
                e.isGameNotificationUpdate = false;

        gameService.CreateGameNotification(GameNotificationType.StoreFreeChests, chests.count);
    }
}
