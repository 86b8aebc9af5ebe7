using System;
using System.IO;
using UnityEngine;
using Xunit;

public class NotificationTests : IDisposable
{
    // A saved tutorial step at the race tutorial's Finish: the game starts in the hangar.
    const string TUTORIAL_STEP_INDEX_KEY = "tutorial_step_index";
    const int TUTORIAL_FINISHED_STEP = 4;

    readonly TextWriter console = Console.Out;
    readonly StringWriter log = new StringWriter();

    public NotificationTests()
    {
        Console.SetOut(log);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    string TakeLog()
    {
        string text = log.ToString();
        log.GetStringBuilder().Clear();
        return text;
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
        using var run = new GameRun((TUTORIAL_STEP_INDEX_KEY, TUTORIAL_FINISHED_STEP));
        run.Frames(1);
        Assert.Contains("LLNotificationManager.Init()", TakeLog());

        FocusLostAndBack(run);
        Assert.Contains("LLNotificationManager.ScheduleNotification(1,", TakeLog());

        run.Contexts.meta.ReplaceNotification(false);
        run.Frames(1);
        Assert.Contains("LLNotificationManager.CancelAllNotifications()", TakeLog());
        FocusLostAndBack(run);
        Assert.DoesNotContain("ScheduleNotification", TakeLog());

        // The setting is saved: the next start schedules nothing.
        run.Restart();
        run.Frames(1);
        FocusLostAndBack(run);
        string restartLog = TakeLog();
        Assert.Contains("LLNotificationManager.Init()", restartLog);
        Assert.DoesNotContain("ScheduleNotification", restartLog);
    }

    [Fact]
    public void AChestsStateChangeReschedulesTheChestReminder()
    {
        using var run = new GameRun((TUTORIAL_STEP_INDEX_KEY, TUTORIAL_FINISHED_STEP));
        run.Frames(1);
        run.Services.ChestsService.AddChestToPlayer("league_reward");
        var chest = run.Contexts.meta.GetEntities(MetaMatcher.OpeningChest)[0];
        run.Frames(1);
        TakeLog();

        chest.AddTimeRemaining(600);
        chest.ReplaceChestHangarState(ChestSerialized.State.Unlocking);
        run.Frames(1);
        string chestLog = TakeLog();
        Assert.Contains("LLNotificationManager.CancelNotification(2)", chestLog);
        Assert.Contains("LLNotificationManager.ScheduleNotification(2, \"Chest unlocked!\", \"Your chest is ready to open.\", 600)", chestLog);
    }
}
