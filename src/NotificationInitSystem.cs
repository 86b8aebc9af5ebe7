/*
 * Once at initialization, sets up LLNotificationManager, then enables local notifications through
 * the service.
 */
using Entitas;

public sealed class NotificationInitSystem : IInitializeSystem
{
    private readonly LocalNotificationService localNotificationService;

    public NotificationInitSystem(Contexts contexts, Services services)
    {
        localNotificationService = services.LocalNotificationService;
    }

    public void Initialize()
    {
        LLNotificationManager.Init();
        localNotificationService.EnableNotifications();
    }
}
