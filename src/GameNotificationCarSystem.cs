/*
 * Publishes a Cars game notification whose quantity is the number of shell entities that are
 * Shell, New and ActiveInScroll. It recounts whenever a shell entity gains any of those flags or
 * the GameNotificationUpdate flag.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationCarSystem : ReactiveSystem<ShellEntity>
{
    private readonly IGroup<ShellEntity> newShells;
    private readonly GameService gameService;

    public GameNotificationCarSystem(Contexts contexts, Services services)
        : base(contexts.shell)
    {
        // The group is kept current by Entitas, so its count reflects every matching shell at the
        // moment Execute runs, not just the collected ones.
        newShells = contexts.shell.GetGroup(ShellMatcher
            .AllOf(ShellMatcher.Shell, ShellMatcher.New, ShellMatcher.ActiveInScroll));
        gameService = services.GameService;
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context)
    {
        return context.CreateCollector(
            ShellMatcher.Shell.Added(), ShellMatcher.New.Added(), ShellMatcher.ActiveInScroll.Added(),
            ShellMatcher.GameNotificationUpdate.Added());
    }

    protected override bool Filter(ShellEntity entity)
    {
        return true;
    }

    protected override void Execute(List<ShellEntity> entities)
    {
        // Clearing the flag lets a later set of GameNotificationUpdate count as a new addition and
        // fire the collector again; the removal itself does not trigger, since only additions are
        // collected.
        for (int i = 0; i < entities.Count; i++)
            if (entities[i].isGameNotificationUpdate)
                entities[i].isGameNotificationUpdate = false;

        // With 3 matching shells, the quantity is 3; with none, 0 is still sent.
        gameService.CreateGameNotification(GameNotificationType.Cars, newShells.count);
    }
}
