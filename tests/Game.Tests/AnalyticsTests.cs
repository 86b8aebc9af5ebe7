/*
 * Plays one session from the hangar through the league screen, a reward claim and one race, then
 * checks the Firebase calls written to the console log. It checks their exact order, that the
 * delayed event comes out once after its delay, and that it is not queued again after a restart.
 * The ConsoleLog field collects the output for the whole test. xUnit makes a new instance for each
 * test and calls Dispose afterwards, so each test gets its own log.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class AnalyticsTests : IDisposable
{
    /// <summary>
    /// The log line the delayed event is expected to print; the test looks for it by itself and
    /// also at its place in the ordered list.
    /// </summary>
    const string APPSFLYER_ID_EVENT = "LLFirebaseManager.LogEvent(\"appsflyer_id_did_fetch\", null)";

    readonly ConsoleLog log = new ConsoleLog();

    /// <summary>
    /// Runs after each test, since xUnit disposes the test class instance, so the log never
    /// outlives its test.
    /// </summary>
    public void Dispose()
    {
        log.Dispose();
    }

    [Fact]
    public void ALeagueClaimAndARaceAreLoggedOnceEachAndTheDelayedEventAfterItsDelayOnlyOnce()
    {
        // The rank key is set to 60 for this run; the claim below picks the league reward whose
        // link value is 50.
        using var run = GameRun.InHangar((CommonPrefsKeys.K_RANK, 60));
        run.Frames(1);
        EngineLoop.Live<HangarNavigationBehaviour>().Single().OpenLeague();
        run.Frames(2);
        // Single fails the test unless exactly one league reward has the link value 50, so a
        // change in league data shows up here.
        run.Contexts.league.GetEntities(LeagueMatcher.LeagueReward)
            .Single(entity => entity.leagueReward.link.actualValue == 50)
            .view.value.Transform.gameObject.GetComponent<LeagueLinkRewardButtonCoinsBehaviour>().ClaimButtonPressed();
        run.Frames(1);
        EngineLoop.Live<HangarNavigationBehaviour>().Single().OpenMain();
        run.Frames(1);
        // ToList takes a snapshot of the live launch behaviours, so the loop does not enumerate
        // the live set while the launches run.
        foreach (var car in EngineLoop.Live<SlotCarLaunchedBehaviour>().ToList())
            car.Launch();

        // The delayed event waits its 10 s (600 frames).
        run.Frames(585);
        // The checks at 585 and 610 frames after the launch bracket the 600 frame delay by 15
        // frames on the early side and 10 on the late side, so a delay off by a frame or two still
        // passes.
        Assert.DoesNotContain(APPSFLYER_ID_EVENT, log.Text);
        run.Frames(25);
        Assert.Contains(APPSFLYER_ID_EVENT, log.Text);
        // A further 1100 frames, 1710 after the launch, brings the race to its result screen.
        run.Frames(1100);

        Assert.Equal(GameState.Result, run.Contexts.game.gameState.state);
        // The coin amount comes from the currency service for the place equal to carsCount, and
        // the expected earn event embeds it.
        int coins = run.Services.CurrencyService.GetCoinsForPlace(Data.Cars.carsCount, GameMode.Default);
        // The whole sequence is compared in order. It keeps only lines starting with
        // LLFirebaseManager and drops Consent and Initialize calls, so any extra, missing or
        // reordered screen, event or property call fails here.
        Assert.Equal(new[]
        {
            "LLFirebaseManager.SetCurrentScreen(\"HangarMain\", \"Menu\")",
            "LLFirebaseManager.SetCurrentScreen(\"League\", \"League\")",
            "LLFirebaseManager.LogEvent(\"milestone_button\", null)",
            "LLFirebaseManager.SetCurrentScreen(\"HangarMain\", \"Menu\")",
            "LLFirebaseManager.SetCurrentScreen(\"Start\", \"\")",
            "LLFirebaseManager.SetCurrentScreen(\"Game\", \"Race\")",
            APPSFLYER_ID_EVENT,
            "LLFirebaseManager.LogEvent(\"earn_ingame_currency\", {currency_type: Coin, currency_amount: " + coins + ", activity_type: MatchResult})",
            "LLFirebaseManager.SetUserProperty(\"matches_count\", \"1\")",
            "LLFirebaseManager.SetCurrentScreen(\"Result\", \"\")",
        }, log.Text.Split(Environment.NewLine).Where(line => line.StartsWith("LLFirebaseManager.") && !line.Contains("Consent") && !line.Contains("Initialize")));
        // Each analytics entity is destroyed once handed on.
        Assert.Empty(run.Contexts.analytics.GetEntities(AnalyticsMatcher.AnyOf(AnalyticsMatcher.FirebaseEvent,
            AnalyticsMatcher.DelayedEvent, AnalyticsMatcher.FirebaseScreen, AnalyticsMatcher.FirebaseUserProperty)));

        // The delayed event was remembered: the next start does not queue it again.
        log.TakeLog();
        run.Restart();
        // 700 frames is past the 600 frame delay, so an event queued again after the restart would
        // have been logged by now; the check relies on TakeLog having set the earlier line aside.
        run.Frames(700);
        Assert.DoesNotContain(APPSFLYER_ID_EVENT, log.Text);
    }
}
