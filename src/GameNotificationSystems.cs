/*
 * Groups the game notification systems into one feature, which runs them in the order added.
 * GameNotificationCardSystem and GameNotificationCarSystem come before the hangar totals, and each
 * one resets its own update flags. GameNotificationCleanupSystem's pass then flags the
 * GameNotification entities made during the frame for destruction.
 */
using Entitas;

public sealed class GameNotificationSystems : Feature
{
    public GameNotificationSystems(Contexts contexts, Services services)
    {
        Add(new GameNotificationLeagueUpdateSystem(contexts, services));
        Add(new GameNotificationLeagueSystem(contexts, services));
        Add(new GameNotificationCardSystem(contexts, services));
        Add(new GameNotificationCarSystem(contexts, services));
        Add(new GameNotificationHangarCardsSystem(contexts, services));
        Add(new GameNotificationHangarCarsSystem(contexts, services));
        
        Add(new GameNotificationStoreButtonsSystem(contexts, services));
        Add(new GameNotificationStoreSystem(contexts, services));
        Add(new GameNotificationStoreFreeChestsSystem(contexts, services));
        Add(new GameNotificationStoreFreeCoinsSystem(contexts, services));
        Add(new GameNotificationStoreFreeGemsSystem(contexts, services));
        
        // Cleanup runs in the cleanup phase, after every Execute above.
        Add(new GameNotificationCleanupSystem(contexts, services));
    }
}
