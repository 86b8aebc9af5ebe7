/*
 * Publishes the Store notification when the game state is set to HangarMain. The quantity is the
 * bank service's total of free items across all shops.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationStoreSystem : ReactiveSystem<GameEntity>
{
    private readonly GameService gameService;
    private readonly BankService bankService;

    public GameNotificationStoreSystem(Contexts contexts, Services services)
        : base(contexts.game)
    {
        gameService = services.GameService;
        bankService = services.BankService;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // A replaced GameState also counts as an addition, so each state change is checked.
        return context.CreateCollector(GameMatcher.GameState.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.gameState.state == GameState.HangarMain;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var count = bankService.GetAllCountFreeItems();
        gameService.CreateGameNotification(GameNotificationType.Store, count);
    }
}
