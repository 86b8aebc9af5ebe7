/*
 * Runs the local notification systems in order, with NotificationInitSystem first, which sets up
 * the manager and enables notifications.
 */
using Entitas;

public sealed class LocalNotificationSystems : Feature
{
    public LocalNotificationSystems(Contexts contexts, Services services)
    {
        Add(new NotificationInitSystem(contexts, services));
        Add(new NotificationChestUpdateSystem(contexts, services));
        Add(new UpdateNotificationsSystem(contexts, services));
        Add(new CheckNotificationLocalStatusSystem(contexts, services));
    }
}
