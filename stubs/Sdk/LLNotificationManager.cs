// Stand-in for the studio's local-notification SDK wrapper (LLNotificationManager): it schedules
// nothing; each call is logged with its arguments through Debug.Log.
using UnityEngine;

public static class LLNotificationManager
{
    public static void Init()
    {
        Debug.Log("LLNotificationManager.Init()");
    }

    public static void ScheduleNotification(int id, string title, string message, long delaySeconds)
    {
        Debug.Log("LLNotificationManager.ScheduleNotification(" + id + ", \"" + title + "\", \"" + message + "\", " + delaySeconds + ")");
    }

    public static void CancelNotification(int id)
    {
        Debug.Log("LLNotificationManager.CancelNotification(" + id + ")");
    }

    public static void CancelAllNotifications()
    {
        Debug.Log("LLNotificationManager.CancelAllNotifications()");
    }
}
