/*
 * Exercises the shop through GameRun: free coins whose cooldown is saved in prefs, store purchases
 * through BillingStore, cells rebuilt when the shop reopens, and the free chest gated by rank.
 * Cells are shop entities whose views are reached through ViewOf and tapped directly, and Coins
 * reads the meta coins entity. BillingStore's static price table and pay flag are shared by all
 * tests. xUnit builds a new instance for each test and disposes it afterwards, so Dispose resets
 * that shared state after every test.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests : IDisposable
{
    /// <summary>
    /// Read once for the class; it supplies the amount and the cooldown the free-coins test checks
    /// against.
    /// </summary>
    static readonly ShopFreeCurrencyData freeCoins = Data.ShopData.shopItems.coinsFreeData;

    /// <summary>
    /// A player past the race tutorial (its Finish step saved) starts in the hangar and opens the
    /// shop's coins tab from there.
    /// </summary>
    static GameRun StartInTheShop()
    {
        var run = GameRun.InHangar();
        OpenShop(run);
        return run;
    }

    static void OpenShop(GameRun run)
    {
        // One frame lets the start state settle, and the shop is only opened from HangarMain.
        run.Frames(1);
        Assert.Equal(GameState.HangarMain, run.Contexts.game.gameState.state);
        // Opens through the live hangar button's behaviour; the two frames after it let the shop
        // state build its cells.
        EngineLoop.Live<OpenShopBehaviour>().Single().OpenShop();
        run.Frames(2);
    }

    /// <summary>
    /// Single fails if the shop shows no free-coins cell or more than one.
    /// </summary>
    static ShopEntity FreeCoinsCell(GameRun run) => run.Contexts.shop.GetEntities(ShopMatcher.FreeCoins).Single();

    /// <summary>
    /// Reads the component of type T from the transform of the cell's linked view.
    /// </summary>
    static T ViewOf<T>(ShopEntity cell) => cell.view.value.Transform.GetComponent<T>();

    static int Coins(GameRun run) => run.Contexts.meta.coinsEntity.integer.value;

    [Fact]
    public void FreeCoinsAreGivenOnceUntilTheirSavedTimerRunsOut()
    {
        using var run = StartInTheShop();
        ViewOf<ShopFreeCurrencyCellBehaviour>(FreeCoinsCell(run)).GetFreeItem();
        run.Frames(30);
        Assert.Equal(freeCoins.currencyAmount, Coins(run));
        // 30 frames after the tap, the remaining time has dropped between 0.4 and 1 below the full
        // cooldown.
        Assert.InRange(FreeCoinsCell(run).timeRemaining.value, freeCoins.cooldown - 1, freeCoins.cooldown - 0.4f);

        // The timer outlives a restart (counted on the wall clock, which a slow run moves on), and a
        // tap before it ends gives nothing.
        run.Restart();
        OpenShop(run);
        // The window reaching 10 below the cooldown allows for wall-clock time spent in the
        // restart.
        Assert.InRange(FreeCoinsCell(run).timeRemaining.value, freeCoins.cooldown - 10, freeCoins.cooldown);
        ViewOf<ShopFreeCurrencyCellBehaviour>(FreeCoinsCell(run)).GetFreeItem();
        run.Frames(1);
        // Coins still equal a single grant.
        Assert.Equal(freeCoins.currencyAmount, Coins(run));

        // Once the saved moment has passed, the cell gives again and saves its new timer.
        run.Services.PrefsService.SetLong("K_FREE_COINS_REMAINING_TIME", run.Services.TimeService.Timestamp() + 2);
        run.Restart();
        OpenShop(run);
        // The 150 frames are meant to outlast those 2 units, so the cell drops its timer.
        run.Frames(150);
        Assert.False(FreeCoinsCell(run).hasTimeRemaining);
        ViewOf<ShopFreeCurrencyCellBehaviour>(FreeCoinsCell(run)).GetFreeItem();
        run.Frames(1);
        Assert.Equal(2 * freeCoins.currencyAmount, Coins(run));
        // The new end moment is saved as an absolute timestamp, so subtracting now leaves a value
        // within 10 of the cooldown.
        Assert.InRange(run.Services.PrefsService.GetLong("K_FREE_COINS_REMAINING_TIME", 0) - run.Services.TimeService.Timestamp(), freeCoins.cooldown - 10, freeCoins.cooldown);
    }

    [Fact]
    public void AnUnpaidPurchaseFailsAndAddsNothing()
    {
        using var run = StartInTheShop();
        // With paysPurchases not set, the store declines this purchase.
        var cell = run.Contexts.shop.GetEntities(ShopMatcher.ShopItemId).First();
        ViewOf<ShopCurrencyCellBehaviour>(cell).Purchase();
        run.Frames(1);

        Assert.Equal(PurchaseResultComponent.Type.Fail, cell.purchaseResult.value);
        // A failed result also clears the request flag and leaves the coins at 0.
        Assert.False(cell.isPurchaseRequested);
        Assert.Equal(0, Coins(run));
    }

    [Fact]
    public void APaidPurchaseOfAShopOpenedAgainShowsItsPriceAndAddsThePack()
    {
        using var run = StartInTheShop();
        string productId = run.Contexts.shop.GetEntities(ShopMatcher.ShopItemId).First().shopItemId.value;
        // The price and the pay flag are set before the reopen, since only freshly built cells
        // take the store's price.
        BillingStore.productPrices[productId] = "$0.99";
        BillingStore.paysPurchases = true;

        // The shop opened again has fresh cells only, which take the store's price.
        run.Services.GameService.SetGameStateWithSwitchPlane(GameState.HangarMain);
        OpenShop(run);
        // One bank cell per coins pack plus one more, so 4 packs give 5 cells.
        Assert.Equal(1 + Data.ShopData.shopItems.coinsData.Length, run.Contexts.shop.GetEntities(ShopMatcher.BankCell).Length);
        Assert.Equal(Data.ShopData.buttonsOrder.Length, run.Contexts.ui.GetEntities(UiMatcher.ShopButton).Length);
        var cell = run.Contexts.shop.GetEntities(ShopMatcher.ShopItemId).Single(c => c.shopItemId.value == productId);
        Assert.Equal("$0.99", ViewOf<ShopCurrencyCellBehaviour>(cell).GetComponentInChildren<TMPro.TextMeshProUGUI>().text);

        ViewOf<ShopCurrencyCellBehaviour>(cell).Purchase();
        run.Frames(1);
        Assert.Equal(PurchaseResultComponent.Type.Success, cell.purchaseResult.value);
        // A paid purchase adds exactly that pack's currencyAmount to a balance that starts at 0.
        Assert.Equal(((ShopCurrencyData)cell.shopItemData.value).currencyAmount, Coins(run));
    }

    [Fact]
    public void TheFreeChestShowsFromItsRankAndOpensOnceInTheShop()
    {
        using var run = StartInTheShop();
        run.Services.GameService.SetGameStateWithSwitchPlane(GameState.HangarMain);
        run.Frames(1);
        // Setting the screen type before the switch opens the shop straight on its chest tab.
        run.Contexts.ui.ReplaceShopScreenType(ShopType.Chest);
        run.Services.GameService.SetGameStateWithSwitchPlane(GameState.Shop);
        run.Frames(2);
        // At the starting rank no free chest cell is built.
        Assert.Empty(run.Contexts.shop.GetEntities(ShopMatcher.FreeChest));

        run.Services.GameService.SetGameStateWithSwitchPlane(GameState.HangarMain);
        run.Frames(1);
        // Raising the rank to exactly rankForShow is enough for the cell to appear when the shop
        // is next built.
        run.Contexts.meta.rankEntity.ReplaceInteger(Data.ShopData.shopItems.chestFreeData.rankForShow);
        run.Services.GameService.SetGameStateWithSwitchPlane(GameState.Shop);
        run.Frames(2);
        var cell = run.Contexts.shop.GetEntities(ShopMatcher.FreeChest).Single();
        // Two taps before the next frame still make one chest content, keep the shop open and
        // start the cell's timer.
        ViewOf<ShopFreeChestCellBehaviour>(cell).GetFreeItem();
        ViewOf<ShopFreeChestCellBehaviour>(cell).GetFreeItem();
        run.Frames(1);

        Assert.Single(run.Contexts.meta.GetEntities(MetaMatcher.ChestContent));
        Assert.Equal(GameState.Shop, run.Contexts.game.gameState.state);
        Assert.True(cell.hasTimeRemaining);
    }

    public void Dispose()
    {
        // Resets the shared store state for the next test.
        BillingStore.productPrices.Clear();
        BillingStore.paysPurchases = false;
    }
}
