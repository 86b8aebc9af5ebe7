/*
 * Runs races to the result screen and presses its buttons to check how race chests are given,
 * claimed and opened for a video ad. It also checks which chest each race number gives at a place,
 * and that saved chests and the cycle turn outlast a Restart. The player finishes last in these
 * races. Dispose resets the static RewardedVideoAds.isVideoAvailable flag that the video test
 * turns on, so it does not carry over to other tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ChestsTests : IDisposable
{
    /// <summary>
    /// Pref key for the race count; set to 1, it makes the coming race the second.
    /// </summary>
    const string COUNT_RACE_KEY = "K_COUNT_RACE";

    /// <summary>
    /// A race launched from the hangar, run to its result; the player finishes last.
    /// </summary>
    static void RaceToTheResult(GameRun run)
    {
        foreach (var car in EngineLoop.Live<SlotCarLaunchedBehaviour>().ToList())
            car.Launch();
        // 1650 frames after the launch is expected to reach the result; otherwise the assert fails
        // here.
        run.Frames(1650);
        Assert.Equal(GameState.Result, run.Contexts.game.gameState.state);
    }

    /// <summary>
    /// A button of the result screen, by its name.
    /// </summary>
    static Button ResultButton(string name)
    {
        // Only direct children of the result screen are searched, by exact name; Single fails on
        // none or on two of the same name.
        var screen = EngineLoop.Live<ResultScreenMainBehaviour>().Single().transform;
        return Enumerable.Range(0, screen.childCount).Select(screen.GetChild).Single(child => child.name == name).GetComponent<Button>();
    }

    [Fact]
    public void ARaceChestIsClaimedIntoThePlayersChestsAndKeptAfterARestart()
    {
        using var run = GameRun.InHangar();
        run.Frames(2);
        RaceToTheResult(run);

        // The first race gives a chest at every place.
        Assert.Equal(ChestType.Common, Data.Chests.GetChestGiverData(run.Contexts.meta.resultScreenChest.chestGiverID).ChestTypeByCurrentLeague);
        // This chest is claimed, not opened for video, so the OpenForVideo button must be hidden.
        Assert.False(ResultButton("OpenForVideo").gameObject.activeSelf);
        ResultButton("Claim").onClick.Invoke();
        run.Frames(1);

        Assert.Equal(GameState.HangarMain, run.Contexts.game.gameState.state);
        Assert.False(run.Contexts.meta.hasResultScreenChest);
        run.Restart();
        run.Frames(1);
        var chest = run.Contexts.meta.GetEntities(MetaMatcher.OpeningChest).Single();
        // After the restart the claimed chest is loaded back as one opening chest: Common, in slot
        // 0, Locked.
        Assert.Equal((ChestType.Common, 0, ChestSerialized.State.Locked), (chest.openingChest.type, chest.openingChest.slotIdx, chest.chestHangarState.state));
    }

    [Fact]
    public void TheChestForVideoShowsTheNoVideoPopupAndOpensWhenTheAdIsWatched()
    {
        // The second race gives the last place a chest for video.
        using var run = GameRun.InHangar((COUNT_RACE_KEY, 1));
        run.Frames(2);
        RaceToTheResult(run);
        int coins = run.Contexts.meta.coinsEntity.integer.value;
        // Here the chest can only be opened for video, so Claim is hidden.
        Assert.False(ResultButton("Claim").gameObject.activeSelf);

        // The first press comes while the video flag is still false, so it must show the
        // NoVideoAvailable popup, keep the result screen and open nothing.
        ResultButton("OpenForVideo").onClick.Invoke();
        run.Frames(1);
        Assert.Equal(PopupType.NoVideoAvailable, run.Contexts.ui.GetEntities(UiMatcher.Popup).Single().popup.type);
        Assert.Equal(GameState.Result, run.Contexts.game.gameState.state);
        Assert.Empty(run.Contexts.meta.GetEntities(MetaMatcher.ChestContent));

        RewardedVideoAds.isVideoAvailable = true;
        ResultButton("OpenForVideo").onClick.Invoke();
        run.Frames(1);

        Assert.Equal(GameState.HangarMain, run.Contexts.game.gameState.state);
        // Opened right away, the chest never becomes an opening chest in the hangar.
        Assert.Empty(run.Contexts.meta.GetEntities(MetaMatcher.OpeningChest));
        // What the chest holds is shown and added to the player: its coins and its cards.
        var content = run.Contexts.meta.GetEntities(MetaMatcher.ChestContent).Single().chestContent.value;
        // The shown card results must equal the chest content as a set.
        Assert.True(content.ToHashSet().SetEquals(run.Contexts.card.GetEntities(CardMatcher.CardResult).Select(card => card.cardResult.value)));
        // Exactly one money result; the coins rise by its amount.
        Assert.Equal(coins + content.OfType<ChestContentMoneyResult>().Single().amount, run.Contexts.meta.coinsEntity.integer.value);
        Assert.NotEmpty(content.OfType<ChestContentCardResult>());
        // Each card's quantity after opening equals the quantity in its result.
        Assert.All(content.OfType<ChestContentCardResult>(), card => Assert.Equal(card.quantity, Data.Cards.GetCardData(card.card).Quantity));
    }

    [Fact]
    public void APlacesChestsFollowItsFirstRacesThenItsCycleWhoseTurnIsKeptAfterARestart()
    {
        using var run = GameRun.InHangar();
        run.Frames(1);
        // The chest types place 1 gives in its first races, in order.
        var firstRaces = Data.Chests.chestsGivePlaces.Single(give => give.place == 1).giveChests;
        // The cycle is expanded by its counts; for example, Common with count 2 and then Rare with
        // count 1 gives Common, Common, Rare.
        var cycle = Data.Chests.chestsGivePlaceCycles.Single(give => give.placeCycle == 1).giveChestsCycle
            .SelectMany(count => Enumerable.Repeat(count.chestType, count.count)).ToList();

        var given = new List<string>();
        // One race more than first races plus cycle, so the cycle wraps once and the last race
        // must give cycle[0] again. With 3 first races and a cycle of 3, races 1 to 7 run and the
        // run restarts after race 4.
        for (int race = 1; race <= firstRaces.Count + cycle.Count + 1; race++)
        {
            given.Add(run.Services.ChestsService.GetIdChestGiverRaceResult(race, 1, GameMode.Default));
            // The restart comes right after the first race of the cycle, so the rest of the list
            // passes only if the cycle turn is saved.
            if (race == firstRaces.Count + 1)
            {
                run.Restart();
                run.Frames(1);
            }
        }

        // The returned giver ids are compared with the chest type names.
        Assert.Equal(firstRaces.Concat(cycle).Append(cycle[0]).Select(type => type.ToString()), given);
        // A place with no cycle gives no chest after its first races.
        Assert.Null(run.Services.ChestsService.GetIdChestGiverRaceResult(100, Data.Cars.carsCount, GameMode.Default));
    }

    /// <summary>
    /// Runs after each test and puts the static video flag back to false, the value the no-video
    /// check relies on.
    /// </summary>
    public void Dispose()
    {
        RewardedVideoAds.isVideoAvailable = false;
    }
}
