/*
 * Publishes StoreFreeGems with the number of FreeGems shop entities that have no TimeRemaining. It
 * recounts when a shop entity gains FreeGems or GameNotificationUpdate.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationStoreFreeGemsSystem : ReactiveSystem<ShopEntity>
{
    private readonly IGroup<ShopEntity> gems;
    private readonly GameService gameService;

    public GameNotificationStoreFreeGemsSystem(Contexts contexts, Services services)
        : base(contexts.shop)
    {
        // For example, two FreeGems entities, one with a running timer, give a quantity of 1.
        this.gems = contexts.shop.GetGroup(
            ShopMatcher.AllOf(ShopMatcher.FreeGems).NoneOf(ShopMatcher.TimeRemaining));
        gameService = services.GameService;
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context)
    {
        return context.CreateCollector(ShopMatcher.FreeGems.Added(), ShopMatcher.GameNotificationUpdate.Added());
    }

    protected override bool Filter(ShopEntity entity)
    {
        // Shop entities without FreeGems are filtered out and keep their update flag.
        return entity.isFreeGems;
    }

    protected override void Execute(List<ShopEntity> entities)
    {
        // Resetting the flag lets a later GameNotificationUpdate fire this collector again.
        foreach (var e in entities)
            if (e.isGameNotificationUpdate)
                e.isGameNotificationUpdate = false;

        gameService.CreateGameNotification(GameNotificationType.StoreFreeGems, gems.count);
    }
}
