/*
 * Checks the local notification calls the game makes by reading what they write to the console.
 * Each test gets its own instance, so the console is caught for that test and given back in
 * Dispose; every TakeLog clears the log, so each assertion sees only the output since the step
 * before. FocusLostAndBack sends focus away and back with one frame after each.
 */
using System;
using UnityEngine;
using Xunit;

public class NotificationTests : IDisposable
{
    readonly ConsoleLog log = new ConsoleLog();

    public void Dispose()
    {
        log.Dispose();
    }

    static void FocusLostAndBack(GameRun run)
    {
        EngineLoop.ApplicationFocus(false);
        run.Frames(1);
        EngineLoop.ApplicationFocus(true);
        run.Frames(1);
    }

    [Fact]
    public void FocusReschedulesTheReminderUntilNotificationsAreTurnedOff()
    {
        using var run = GameRun.InHangar();
        run.Frames(1);
        // The start only initialises the notification manager; scheduling waits for the focus
        // change.
        Assert.Contains("LLNotificationManager.Init()", log.TakeLog());

        FocusLostAndBack(run);
        Assert.Contains("LLNotificationManager.ScheduleNotification(1,", log.TakeLog());

        // Turning the setting off cancels all notifications, and a later focus change schedules
        // none.
        run.Contexts.meta.ReplaceNotification(false);
        run.Frames(1);
        Assert.Contains("LLNotificationManager.CancelAllNotifications()", log.TakeLog());
        FocusLostAndBack(run);
        Assert.DoesNotContain("ScheduleNotification", log.TakeLog());

        // The setting is saved: the next start schedules nothing.
        run.Restart();
        run.Frames(1);
        FocusLostAndBack(run);
        string restartLog = log.TakeLog();
        Assert.Contains("LLNotificationManager.Init()", restartLog);
        Assert.DoesNotContain("ScheduleNotification", restartLog);
    }

    [Fact]
    public void AChestsStateChangeReschedulesTheChestReminder()
    {
        using var run = GameRun.InHangar();
        run.Frames(1);
        run.Services.ChestsService.AddChestToPlayer("league_reward");
        var chest = run.Contexts.meta.GetEntities(MetaMatcher.OpeningChest)[0];
        run.Frames(1);
        // Clears the start's output, so only the state change's calls are checked.
        log.TakeLog();

        // The remaining time is set before the state change, and the rescheduled reminder uses it:
        // 600 seconds for id 2.
        chest.AddTimeRemaining(600);
        chest.ReplaceChestHangarState(ChestSerialized.State.Unlocking);
        run.Frames(1);
        string chestLog = log.TakeLog();
        Assert.Contains("LLNotificationManager.CancelNotification(2)", chestLog);
        Assert.Contains("LLNotificationManager.ScheduleNotification(2, \"Chest unlocked!\", \"Your chest is ready to open.\", 600)", chestLog);
    }
}
