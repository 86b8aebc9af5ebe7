/*
 * Tests the league rewards of a player started in the hangar at a saved rank: the league screen is
 * opened by the hangar navigation behaviour or by the game service, claim buttons of link reward
 * views are pressed, and the currencies, unlocked cards and cars, popups, chest content and the
 * links' claimed flags are checked, in one test after a restart too. Link finds a link by its
 * value across every league of the chain, and RewardView finds the single reward entity for a
 * value and takes a component from its view's GameObject.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class LeagueTests
{
    /// <summary>
    /// Single throws when no link, or more than one, has that value.
    /// </summary>
    static LeagueLink Link(int actualValue) =>
        Data.Rank.leagueChain.SelectMany(league => league.links).Single(link => link.actualValue == actualValue);

    // The claim button of the link's reward view on the league screen.
    static T RewardView<T>(GameRun run, int actualValue) where T : Component =>
        run.Contexts.league.GetEntities(LeagueMatcher.LeagueReward)
            .Single(entity => entity.leagueReward.link.actualValue == actualValue)
            .view.value.Transform.gameObject.GetComponent<T>();

    [Fact]
    public void AReachedCoinsLinkIsClaimedOnceOnTheLeagueScreenAndStaysClaimed()
    {
        using var run = GameRun.InHangar((CommonPrefsKeys.K_RANK, 60));
        run.Frames(1);
        Assert.Equal(GameState.HangarMain, run.Contexts.game.gameState.state);
        // At rank 60, the link at 50 is the only reward reached and not claimed.
        Assert.Equal(1, Data.Rank.GetAchievedNotClaimedRewardsCount());

        // The hangar's league button, then on the league screen its back button.
        EngineLoop.Live<HangarNavigationBehaviour>().Single().OpenLeague();
        run.Frames(2);
        // A reward's claim button (its first child) shows only on a link reached and not claimed.
        var reached = RewardView<LeagueLinkRewardButtonCoinsBehaviour>(run, 50);
        // The link at 500 lies past rank 60, so its claim button stays hidden.
        var notReached = RewardView<LeagueLinkRewardButtonCoinsBehaviour>(run, 500);
        Assert.True(reached.transform.GetChild(0).gameObject.activeSelf);
        Assert.False(notReached.transform.GetChild(0).gameObject.activeSelf);
        reached.ClaimButtonPressed();
        // The press records its single analytics event at once, before any frame runs.
        Assert.Single(run.Contexts.analytics.GetEntities(AnalyticsMatcher.FirebaseEvent), e => e.firebaseEvent.name == "milestone_button");
        run.Frames(1);
        // A second press on the claimed link, so the checks below also cover a repeated claim.
        reached.ClaimButtonPressed();
        run.Frames(1);

        Assert.Equal(100, run.Contexts.meta.coinsEntity.integer.value);
        Assert.True(Link(50).IsClaimed);
        Assert.Equal(0, Data.Rank.GetAchievedNotClaimedRewardsCount());
        // Once claimed, the link's claim button is hidden.
        Assert.False(reached.transform.GetChild(0).gameObject.activeSelf);

        EngineLoop.Live<HangarNavigationBehaviour>().Single().OpenMain();
        run.Frames(1);
        Assert.Equal(GameState.HangarMain, run.Contexts.game.gameState.state);
        // Leaving for the main hangar removes every reward entity and its view.
        Assert.Empty(run.Contexts.league.GetEntities(LeagueMatcher.LeagueReward));
        Assert.Empty(EngineLoop.Live<LeagueLinkRewardButtonBaseBehaviour>());

        run.Restart();
        run.Frames(1);
        // Coins and claimed flag come back from the saved data.
        Assert.Equal(100, run.Contexts.meta.coinsEntity.integer.value);
        Assert.True(Link(50).IsClaimed);
    }

    [Fact]
    public void EachRewardKindGivesItsRewardAndMarksItsLinkClaimed()
    {
        // Rank 320 reaches the links at 100, 200, 250 and 300 that are claimed below.
        using var run = GameRun.InHangar((CommonPrefsKeys.K_RANK, 320));
        run.Frames(1);
        // Opens the league screen through the game service rather than the hangar button.
        run.Services.GameService.SetGameStateWithSwitchPlane(GameState.League);
        run.Frames(2);

        RewardView<LeagueLinkRewardButtonGemsBehaviour>(run, 200).ClaimButtonPressed();
        // The gems are added on the press itself, with no frame between.
        Assert.Equal(10, run.Contexts.meta.gemsEntity.integer.value);

        RewardView<LeagueLinkRewardButtonCardsBehaviour>(run, 250).ClaimButtonPressed();
        Assert.True(Data.Cards.GetCardData(CardType.Mine).IsUnlockedByLeague);
        Assert.True(Data.Cards.GetCardData(CardType.Drone).IsUnlockedByLeague);
        // The cards reward unlocks two cards and shows one popup.
        Assert.Single(run.Contexts.ui.GetEntities(UiMatcher.Popup));

        RewardView<LeagueLinkRewardButtonCarsBehaviour>(run, 300).ClaimButtonPressed();
        Assert.True(Data.Cars.GetCarData(CarType.Hummer).IsUnlockedByLeague);

        // The chest opens on the league screen, which stays.
        RewardView<LeagueLinkRewardButtonChestBehaviour>(run, 100).ClaimButtonPressed();
        Assert.Single(run.Contexts.meta.GetEntities(MetaMatcher.ChestContent));
        // Opening the chest adds coins at once.
        Assert.True(run.Contexts.meta.coinsEntity.integer.value > 0);
        run.Frames(1);
        Assert.Equal(GameState.League, run.Contexts.game.gameState.state);

        Assert.All(new[] { 100, 200, 250, 300 }, value => Assert.True(Link(value).IsClaimed));
    }

    [Fact]
    public void EachLinkShowsItsRewardAndMedalAndTheRankMarkerSitsOnTheLinkOfItsBand()
    {
        // The saved flag, under its prefs key, marks the link at 150 claimed before the start.
        using var run = GameRun.InHangar((CommonPrefsKeys.K_RANK, 160), ("league_link_claimed_150", 1));
        run.Frames(1);
        EngineLoop.Live<HangarNavigationBehaviour>().Single().OpenLeague();
        run.Frames(2);

        // Each link's view holds its reward (child 1) and its medal (child 2).
        var links = EngineLoop.Live<LeagueLinkValueBehaviour>().ToList();
        // One link view for each link of every league in the chain.
        Assert.Equal(Data.Rank.leagueChain.Sum(league => league.links.Count), links.Count);
        Assert.All(links, link => Assert.Equal(1, link.transform.GetChild(1).childCount));
        Assert.All(links, link => Assert.Equal(1, link.transform.GetChild(2).childCount));

        // Rank 160 lies in the band of the link at 200 (150 to 199).
        var marker = EngineLoop.Live<LeagueLinkRankValueBehaviour>().Single();
        var markerLink = run.Contexts.league.GetEntities(LeagueMatcher.LeagueLink)
            .Single(entity => entity.view.value.Transform == marker.transform.parent.parent);
        Assert.Equal(200, markerLink.leagueValue.actual);
        Assert.Equal("160", marker.GetComponentInChildren<TextMeshProUGUI>().text);

        // The claimed game mode shows its claimed mark (child 3).
        Assert.True(EngineLoop.Live<LeagueLinkRewardClaimedMarkBehaviour>().Single().transform.GetChild(3).gameObject.activeSelf);
    }
}
