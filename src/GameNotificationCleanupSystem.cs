/*
 * During the cleanup phase, flags every entity in the GameNotification group as destroyed, so
 * notifications created in a frame are marked for removal at its end.
 */
using Entitas;
using UnityEngine;

public sealed class GameNotificationCleanupSystem : ICleanupSystem
{
    private readonly IGroup<GameEntity> gameNotifications;

    public GameNotificationCleanupSystem(Contexts contexts, Services services)
    {
        this.gameNotifications = contexts.game.GetGroup(GameMatcher.GameNotification);
    }

    public void Cleanup()
    {
        foreach (var e in gameNotifications)
        {
            e.isDestroyed = true;
        }
    }
}
