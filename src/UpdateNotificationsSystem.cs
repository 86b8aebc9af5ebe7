/*
 * Refreshes the default local notifications when a game entity gains GameFocus. The refresh
 * happens once per batch, whatever the number of entities.
 */
using System.Collections.Generic;
using Entitas;

public sealed class UpdateNotificationsSystem : ReactiveSystem<GameEntity>
{
    private readonly LocalNotificationService localNotificationService;

    public UpdateNotificationsSystem(Contexts contexts, Services services) : base(contexts.game)
    {
        localNotificationService = services.LocalNotificationService;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.GameFocus);
    }

    protected override bool Filter(GameEntity entity)
    {
        // An entity that lost focus before Execute is dropped, and if none remain, no refresh
        // happens.
        return entity.isGameFocus;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        localNotificationService.UpdateDefaultNotifications();
    }
}
