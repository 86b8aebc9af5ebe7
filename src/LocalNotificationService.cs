using Entitas;
using UnityEngine;

/// <summary>
/// Schedules the local reminders through LLNotificationManager while the player's Notification
/// setting is on: a come-back reminder a day after the last visit, and a reminder when the chest
/// being unlocked is ready.
/// </summary>
public sealed class LocalNotificationService : Service
{
    private const int DEFAULT_NOTIFICATION_ID = 1;
    private const int CHEST_NOTIFICATION_ID = 2;
    private const long DEFAULT_NOTIFICATION_DELAY = 24 * 60 * 60;

    private readonly MetaContext metaContext;
    private readonly IGroup<MetaEntity> unlockingChests;

    public LocalNotificationService(Contexts contexts) : base(contexts)
    {
        metaContext = contexts.meta;
        unlockingChests = contexts.meta.GetGroup(MetaMatcher.AllOf(MetaMatcher.OpeningChest, MetaMatcher.TimeRemaining));
    }

    public void EnableNotifications()
    {
        UpdateDefaultNotifications();
        UpdateNotification(LocalNotificationType.Chest);
    }

    public void DisableNotifications()
    {
        LLNotificationManager.CancelAllNotifications();
    }

    /// <summary>
    /// Moves the come-back reminder to a day from now.
    /// </summary>
    public void UpdateDefaultNotifications()
    {
        if (!metaContext.notification.isSelected)
            return;

        LLNotificationManager.CancelNotification(DEFAULT_NOTIFICATION_ID);
        LLNotificationManager.ScheduleNotification(DEFAULT_NOTIFICATION_ID, "Race time!", "Your car is waiting for the next race.", DEFAULT_NOTIFICATION_DELAY);
    }

    /// <summary>
    /// Moves the chest reminder to when the first unlocking chest is ready; without one, none is
    /// left scheduled.
    /// </summary>
    public void UpdateNotification(LocalNotificationType type)
    {
        if (!metaContext.notification.isSelected)
            return;

        switch (type)
        {
            case LocalNotificationType.Chest:
                LLNotificationManager.CancelNotification(CHEST_NOTIFICATION_ID);

                if (unlockingChests.count == 0)
                    return;

                float readyIn = float.MaxValue;
                foreach (var chest in unlockingChests)
                {
                    readyIn = Mathf.Min(readyIn, chest.timeRemaining.value);
                }

                LLNotificationManager.ScheduleNotification(CHEST_NOTIFICATION_ID, "Chest unlocked!", "Your chest is ready to open.", (long)Mathf.Max(readyIn, 0f));
                break;
        }
    }
}
