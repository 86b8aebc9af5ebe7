/*
 * Drives the hangar through its views' own methods (navigation, select, use, upgrade, notification
 * removal), running frames between steps so the systems react, then checks the card and slot
 * entities and the saved card data. Several tests call Restart and check again, which proves a
 * change reached the saved data and is loaded at the next start. HangarRun gives a player past the
 * race tutorial whose card copies are raised in the running game before a restart. The test class
 * is also a game-notification listener, keeping the latest badge quantity of each type.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HangarTests : IAnyGameNotificationListener
{
    /// <summary>
    /// Overwritten on each notification, so it holds only the last quantity delivered for each
    /// type, not a sum.
    /// </summary>
    readonly Dictionary<GameNotificationType, int> badges = new Dictionary<GameNotificationType, int>();

    /// <summary>
    /// A player past the race tutorial, in the hangar, started again once 12 copies of each given
    /// card are collected.
    /// </summary>
    static GameRun HangarRun(params CardType[] collected)
    {
        var run = GameRun.InHangar();
        // The copies go into the running game's card data, and the restart then starts on them, so
        // the hangar's card entities are built with those quantities.
        foreach (var type in collected)
            Data.Cards.GetCardData(type).IncreaseQuantity(12);
        run.Restart();
        return run;
    }

    /// <summary>
    /// Casts the entity's view value to a Unity Component to reach the GameObject, so it fails with
    /// a cast error for a view that is not a Component.
    /// </summary>
    static T View<T>(IViewEntity entity) where T : Component => ((Component)entity.view.value).GetComponent<T>();

    /// <summary>
    /// The scroll's cards are those with a card and a view but no slot, shell or UI handler, so
    /// copies of a card shown in a slot or elsewhere are left out.
    /// </summary>
    static CardEntity[] ScrollCards(GameRun run) => run.Contexts.card.GetEntities(CardMatcher.AllOf(CardMatcher.Card, CardMatcher.View)
        .NoneOf(CardMatcher.SlotHandler, CardMatcher.ShellHandler, CardMatcher.UiHandler));

    /// <summary>
    /// Single throws unless exactly one scroll card has the type.
    /// </summary>
    static CardEntity ScrollCard(GameRun run, CardType type) => ScrollCards(run).Single(card => card.card.type == type);

    public void OnAnyGameNotification(GameEntity entity, GameNotificationType value, int quantity) => badges[value] = quantity;

    [Fact]
    public void ACardPutIntoTheSelectedSlotOnTheCardsScreenIsThereAfterARestart()
    {
        using var run = HangarRun();
        run.Frames(2);
        var navigation = View<HangarNavigationBehaviour>(run.Contexts.ui.screenEntity);
        // Cards, main and cards are opened before any frame runs; the state after one frame must
        // be HangarCards, so the last request decides.
        navigation.OpenCards();
        navigation.OpenMain();
        navigation.OpenCards();
        run.Frames(1);
        Assert.Equal(GameState.HangarCards, run.Contexts.game.gameState.state);
        // One scroll card for each card in the data.
        Assert.Equal(Data.Cards.cards.Count, ScrollCards(run).Length);

        var turbo = View<HangarCardButtonBehaviour>(ScrollCard(run, CardType.Turbo));
        turbo.Select();
        turbo.Use();
        run.Frames(2);

        run.Restart();
        run.Frames(2);
        var slot = run.Contexts.slot.selectedEntity;
        // After the restart the selected slot holds turbo, a slot-handler card of that slot shows
        // it, and turbo is no longer active in the scroll while the unused rocket still is.
        Assert.Equal(new[] { "turbo" }, slot.slot.slot.abilities);
        Assert.Contains(run.Contexts.card.GetEntities(CardMatcher.SlotHandler), card => card.slotHandler.handler == slot && card.card.type == CardType.Turbo);
        Assert.False(ScrollCard(run, CardType.Turbo).isActiveInScroll);
        Assert.True(ScrollCard(run, CardType.Rocket).isActiveInScroll);
    }

    [Fact]
    public void AnUpgradeSpendsTheCopiesOfTheLevelOnlyWhenThereAreEnoughAndNoneAtTheLastLevel()
    {
        using var run = HangarRun(CardType.Turbo);
        run.Frames(2);
        var turbo = ScrollCard(run, CardType.Turbo);
        var rocket = ScrollCard(run, CardType.Rocket);

        // Turbo has 12 copies and rocket none, so only turbo can pay.
        View<HangarCardButtonBehaviour>(turbo).Upgrade();
        View<HangarCardButtonBehaviour>(rocket).Upgrade();
        run.Frames(1);

        // Worked: turbo's 12 copies go to 2 at level 2, so level 1 cost 10, and the next level's
        // maximum reads 20; rocket, with 0 copies, stays at level 1.
        Assert.Equal((2, 2, 20), (turbo.level.value, turbo.quantity.value, turbo.quantity.maxValue));
        Assert.Equal((2, 2), (Data.Cards.GetCardData(CardType.Turbo).Level, Data.Cards.GetCardData(CardType.Turbo).Quantity));
        Assert.Equal((1, 0), (rocket.level.value, rocket.quantity.value));
        Assert.Equal((1, 0), (Data.Cards.GetCardData(CardType.Rocket).Level, Data.Cards.GetCardData(CardType.Rocket).Quantity));

        // At the last level, enough copies are kept.
        Data.Cards.GetCardData(CardType.Turbo).IncreaseQuantity(20);
        View<HangarCardButtonBehaviour>(turbo).Upgrade();
        // With 22 copies at level 2 the upgrade keeps both level and copies, and this shows
        // without running a frame.
        Assert.Equal((2, 22), (Data.Cards.GetCardData(CardType.Turbo).Level, Data.Cards.GetCardData(CardType.Turbo).Quantity));
    }

    [Fact]
    public void ANewCardCountsInTheBadgesUntilItsNotificationIsRemoved()
    {
        using var run = HangarRun(CardType.Mine);
        // Registers this test object, whose callback fills the badges dictionary.
        run.Contexts.game.CreateEntity().AddAnyGameNotificationListener(this);
        run.Frames(2);
        Assert.Equal(1, badges[GameNotificationType.Cards]);
        // The combined badge counts more than cards, so only its drop by one is checked.
        int cardsAndCars = badges[GameNotificationType.CardsAndCars];

        View<CardNewNotificationBehaviour>(ScrollCard(run, CardType.Mine)).RemoveNewNotification();
        run.Frames(1);
        Assert.Equal(0, badges[GameNotificationType.Cards]);
        Assert.Equal(cardsAndCars - 1, badges[GameNotificationType.CardsAndCars]);
        // The removal also clears the saved new flag, not only the badges.
        Assert.False(Data.Cards.GetCardData(CardType.Mine).IsNew);
    }

    [Fact]
    public void ASlotSelectedPastTheSavedOnesKeepsItsShellAndCardsAfterARestart()
    {
        using var run = HangarRun(CardType.Mine);
        run.Frames(2);
        // The shells of the saved slots in index order, kept to compare after the restart.
        var shells = run.Contexts.slot.GetEntities(SlotMatcher.Slot).OrderBy(slot => slot.slot.index).Select(slot => slot.slot.slot.shell.id).ToArray();
        // The slot of the highest index.
        var last = run.Contexts.slot.GetEntities(SlotMatcher.Slot).Single(slot => slot.slot.index == shells.Length - 1);
        View<SelectButtonBehaviour>(last).Select();
        run.Frames(1);
        View<HangarCardButtonBehaviour>(ScrollCard(run, CardType.Mine)).Use();
        run.Frames(2);

        run.Restart();
        run.Frames(2);
        var slots = run.Contexts.slot.GetEntities(SlotMatcher.Slot).OrderBy(slot => slot.slot.index).ToArray();
        // The restart keeps each slot's shell and the selection on that same slot.
        Assert.Equal(shells, slots.Select(slot => slot.slot.slot.shell.id));
        Assert.Equal(last.slot.index, run.Contexts.slot.selectedEntity.slot.index);
        Assert.Equal(new[] { "mine" }, run.Contexts.slot.selectedEntity.slot.slot.abilities);
    }

    [Fact]
    public void AUseCandidateOfAFullSlotIsCancelledOnTheFadeAndAnotherCardCanThenBeUsed()
    {
        using var run = HangarRun(CardType.Mine, CardType.Drone, CardType.Spikes);
        run.Frames(2);
        var screen = (Component)run.Contexts.ui.screenEntity.view.value;
        View<HangarNavigationBehaviour>(run.Contexts.ui.screenEntity).OpenCards();
        run.Frames(1);
        // Mine goes into the selected slot first, so the drone's use meets a slot already holding
        // a card.
        View<HangarCardButtonBehaviour>(ScrollCard(run, CardType.Mine)).Use();
        run.Frames(2);
        var drone = ScrollCard(run, CardType.Drone);
        View<HangarCardButtonBehaviour>(drone).Use();
        run.Frames(2);
        var unselect = screen.GetComponentInChildren<UnselectBehaviour>();
        // The drone is now a use candidate, and the screen shows an unselect control with its
        // button enabled.
        Assert.True(unselect.GetComponent<Button>().enabled);

        // Removing the candidate takes the unselect control off the screen and clears the drone's
        // flag.
        unselect.RemoveUseCandidate();
        run.Frames(1);
        Assert.Null(screen.GetComponentInChildren<UnselectBehaviour>());
        Assert.False(drone.isUseCandidate);

        var spikes = ScrollCard(run, CardType.Spikes);
        View<HangarCardButtonBehaviour>(spikes).Use();
        run.Frames(2);
        // With the candidate gone, spikes becomes the only use-candidate entity.
        Assert.Same(spikes, run.Contexts.card.useCandidateEntity);
    }
}
