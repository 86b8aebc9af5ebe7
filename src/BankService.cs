/*
 * Builds shop and mini-bank entities for the bank and counts how many free items can be claimed
 * right now. A paid currency cell gets a store product id and a ribbon chosen by its position in
 * the configured pack array, and it gets a price only once the store reports one. A free cell
 * reads a stored availability timestamp from prefs and turns it into a remaining-time component.
 * The same three prefs keys drive both the free cells and the free-item counts, so they must stay
 * in step. The mini-bank lookup picks two currency packs for a given shortfall.
 */
using System;

public sealed class BankService : Service
{
    private readonly UiContext uiContext;
    private readonly ShopContext shopContext;
    private readonly ShopService shopService;
    private readonly PrefsService prefsService;
    private readonly ITimeService timeService;
    private readonly RankService rankService;

    public BankService(Contexts contexts,
    ShopService shopService,
    PrefsService prefsService,
    ITimeService timeService,
    RankService rankService) : base(contexts)
    {
        uiContext = contexts.ui;
        shopContext = contexts.shop;
        this.shopService = shopService;
        this.prefsService = prefsService;
        this.timeService = timeService;
        this.rankService = rankService;
    }

    /// <summary>
    /// Any currency other than Coin gets the gems popup. The diff value is stored on the popup
    /// unchanged, and each popup logs one analytics event with no parameters.
    /// </summary>
    public void CreateMiniBank(CurrencyType currencyType, int diff = 0)
    {
        UiEntity miniBank = uiContext.CreateEntity();
        miniBank.AddPopup(currencyType == CurrencyType.Coin ? PopupType.MiniBankCoins : PopupType.MiniBankGems);
        miniBank.AddAsset(Data.Assets.popups[currencyType == CurrencyType.Coin ? PopupType.MiniBankCoins : PopupType.MiniBankGems].popup);
        miniBank.AddParent(GameController.Instance.UiRoot, false);
        miniBank.AddBankType(currencyType);
        miniBank.AddMiniBankDifference(diff);

        Services.sharedInstance.AnalyticsService.CreateFirebaseEvent("minibank_popup_show", null);
    }

    public void CreateShopCurrencyCell(ShopCurrencyData shopCurrencyData, UiEntity handler)
    {
        var cell = shopContext.CreateEntity();
        cell.isBankCell = true;
        cell.AddAsset(Data.Assets.screens[ScreenType.Shop].elements[ScreenElementType.ShopCurrencyCell]);
        cell.AddUiHandler(handler);
        cell.AddShopItemData(shopCurrencyData);

        ShopCurrencyData[] dataCollection = shopCurrencyData.currencyType == CurrencyType.Coin ? Data.ShopData.shopItems.coinsData : Data.ShopData.shopItems.gemsData;
        // Ribbons depend only on array position: the second pack (index 1) is marked most popular
        // and the fourth (index 3) best value. A pack not found in the array gives -1 and no
        // ribbon.
        var indexData = Array.IndexOf(dataCollection, shopCurrencyData);
        var ribbonType = BankCellRibbonType.None;
        switch (indexData)
        {
            case 1:
                ribbonType = BankCellRibbonType.MostPopular;
                break;

            case 3:
                ribbonType = BankCellRibbonType.BestValue;
                break;
        }

        if (ribbonType != BankCellRibbonType.None)
            cell.AddRibbon(ribbonType);

        // Product id is the store prefix plus the item id, e.g. item "coins_1" becomes
        // "com.veltano.racemasters.iap.coins_1".
        cell.AddShopItemId(string.Format("{0}{1}", "com.veltano.racemasters.iap.", shopCurrencyData.shopItemId));

        string priceWithCurrency;
        ShopItemsRepository.ProductState productState = shopService.ItemsRepository.TryGetProductPrice(cell.shopItemId.value, out priceWithCurrency);
        // Only an available price is attached. While the price is loading or invalid, the cell has
        // no ShopPrice component, so anything that reads the price must check for it first.
        switch (productState)
        {
            case ShopItemsRepository.ProductState.Available:
                cell.AddShopPrice(priceWithCurrency);
                break;

            case ShopItemsRepository.ProductState.Loading:
                break;

            case ShopItemsRepository.ProductState.Invalid:
                break;
        }
    }

    public void CreateShopFreeCurrencyCell(ShopFreeCurrencyData shopFreeCurrencyData, UiEntity handler)
    {
        var cell = shopContext.CreateEntity();
        long currentTimestamp = timeService.Timestamp();

        if (shopFreeCurrencyData.currencyType == CurrencyType.Coin)
        {
            cell.isFreeCoins = true;
            // The pref holds the absolute timestamp at which free coins can be claimed again, and
            // subtracting now gives what remains: a stored 1000 with now at 940 gives 60. A
            // timestamp already in the past yields a negative remainder. A stored 0, or a missing
            // key, adds no timer.
            long remainingTime = prefsService.GetLong("K_FREE_COINS_REMAINING_TIME", 0L);
            if (remainingTime > 0)
            {
                remainingTime = remainingTime - currentTimestamp;
                cell.AddTimeRemaining(remainingTime);
            }
        }
        else if (shopFreeCurrencyData.currencyType == CurrencyType.Gem)
        {
            cell.isFreeGems = true;
            long remainingTime = prefsService.GetLong("K_FREE_GEMS_REMAINING_TIME", 0L);
            if (remainingTime > 0)
            {
                remainingTime = remainingTime - currentTimestamp;
                cell.AddTimeRemaining(remainingTime);
            }
        }

        // A free currency of any type other than Coin or Gem gets neither flag nor timer, but it
        // still becomes a bank cell.
        cell.isBankCell = true;
        cell.AddAsset(Data.Assets.screens[ScreenType.Shop].elements[ScreenElementType.ShopFreeCurrencyCell]);
        cell.AddUiHandler(handler);
        cell.AddShopItemData(shopFreeCurrencyData);
    }

    public void CreateShopChestCell(ShopChestData shopChestData, UiEntity handler)
    {
        var cell = shopContext.CreateEntity();
        cell.isBankCell = true;
        cell.AddAsset(Data.Assets.screens[ScreenType.Shop].elements[ScreenElementType.ShopChestCell]);
        cell.AddUiHandler(handler);
        cell.AddShopItemData(shopChestData);

        // Only the Uncommon chest carries a ribbon, and it is the same most-popular ribbon used
        // for currency packs.
        if (shopChestData.type == ChestType.Uncommon)
            cell.AddRibbon(BankCellRibbonType.MostPopular);
    }

    public void CreateShopFreeChestCell(ShopFreeChestData shopFreeChestData, UiEntity handler)
    {
        ShopEntity cell = shopContext.CreateEntity();
        long currentTimestamp = timeService.Timestamp();

        cell.isFreeChest = true;
        // Uses the same stored-timestamp scheme as the free currency cells, under its own key.
        long remainingTime = prefsService.GetLong("K_FREE_CHEST_REMAINING_TIME", 0L);
        if (remainingTime > 0)
        {
            remainingTime = remainingTime - currentTimestamp;
            cell.AddTimeRemaining(remainingTime);
        }

        cell.isBankCell = true;
        cell.AddAsset(Data.Assets.screens[ScreenType.Shop].elements[ScreenElementType.ShopFreeChestCell]);
        cell.AddUiHandler(handler);
        cell.AddShopItemData(shopFreeChestData);
    }

    /// <summary>
    /// Returns two packs for a shortfall of diffValue. The first is the earliest pack in array
    /// order whose amount reaches diffValue; the second sits two places after it, capped at the
    /// last pack. The array needs at least two entries.
    /// </summary>
    public ShopCurrencyData[] GetShopCurrencyDataForMiniBank(CurrencyType currencyType, int diffValue)
    {
        ShopCurrencyData[] shopCurrencyDatas = currencyType == CurrencyType.Coin ? Data.ShopData.shopItems.coinsData : Data.ShopData.shopItems.gemsData;
        ShopCurrencyData[] shopCurrencyDataPair = new ShopCurrencyData[2];
        ShopCurrencyData firstShopCurrencyData;
        ShopCurrencyData secondShopCurrencyData;

        // With amounts 100, 500, 1200, 2500, 6500, 14000: a diff of 300 gives 500 and 2500. A diff
        // of 5000 gives 6500 and, because index 6 is past the end, 14000. A diff of 8000 exceeds
        // the second-to-last amount and takes the else branch, giving 6500 and 14000.
        if (diffValue <= shopCurrencyDatas[shopCurrencyDatas.Length - 2].currencyAmount)
        {
            // Cannot return null here, because the guard above ensures the second-to-last pack
            // already passes the test.
            firstShopCurrencyData = Array.Find(shopCurrencyDatas, d => d.currencyAmount >= diffValue);
            var indexData = Array.IndexOf(shopCurrencyDatas, firstShopCurrencyData);
            int secondDataIndex = indexData + 2;

            if (secondDataIndex > shopCurrencyDatas.Length - 1)
            {
                secondShopCurrencyData = shopCurrencyDatas.LastItem();
            }
            else
            {
                secondShopCurrencyData = shopCurrencyDatas[secondDataIndex];
            }
        }
        else
        {
            firstShopCurrencyData = shopCurrencyDatas[shopCurrencyDatas.Length - 2];
            secondShopCurrencyData = shopCurrencyDatas.LastItem();
        }

        shopCurrencyDataPair[0] = firstShopCurrencyData;
        shopCurrencyDataPair[1] = secondShopCurrencyData;

        return shopCurrencyDataPair;
    }

    /// <summary>
    /// Each type adds 0 or 1, so the total ranges from 0 to 3.
    /// </summary>
    public int GetAllCountFreeItems()
    {
        int count = 0;

        count += GetCountFreeItems(ShopType.Chest);
        count += GetCountFreeItems(ShopType.Coin);
        count += GetCountFreeItems(ShopType.Gem);

        return count;
    }

    public int GetCountFreeItems(ShopType shopType)
    {
        int count = 0;
        // The free chest counts as unavailable until the player's best rank reaches the configured
        // threshold, whatever its timer says.
        if (shopType == ShopType.Chest && rankService.GetMaxAchievedRank() < Data.ShopData.shopItems.chestFreeData.rankForShow)
            return count;

        long currentTimestamp = timeService.Timestamp();
        string key = string.Empty;

        switch (shopType)
        {
            case ShopType.Coin:
                key = "K_FREE_COINS_REMAINING_TIME";
                break;

            case ShopType.Gem:
                key = "K_FREE_GEMS_REMAINING_TIME";
                break;

            case ShopType.Chest:
                key = "K_FREE_CHEST_REMAINING_TIME";
                break;
        }

        // A missing key counts as one available item. Otherwise the item is available once the
        // stored timestamp is no longer in the future, and that includes the timestamp equalling
        // now.
        if (prefsService.HasKey(key))
        {
            count = (prefsService.GetLong(key, 0L) - currentTimestamp) > 0 ? 0 : 1;
        }
        else
        {
            count = 1;
        }

        return count;
    }
}
