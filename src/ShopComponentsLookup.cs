    /// <summary>
    /// Gives each shop component a fixed integer index and holds two parallel tables, names and
    /// types, ordered by that index. The matcher and context code read these constants and arrays,
    /// so index N, componentNames[N] and componentTypes[N] must all describe the same component.
    /// TotalComponents sets how many component slots the context keeps per entity, and it equals
    /// the length of both arrays.
    /// </summary>
    public static class ShopComponentsLookup {

        /// <summary>
        /// Indices run from 0 to 30 with no gaps, in alphabetical order of the names. Inserting a
        /// component shifts every later index, and both arrays must shift with it.
        /// </summary>
        public const int AnyBankCellListener = 0;
        public const int AnyRibbonListener = 1;
        public const int AnyShopItemDataListener = 2;
        public const int Asset = 3;
        public const int AssetLoaded = 4;
        public const int BankCell = 5;
        public const int Destroyed = 6;
        public const int FreeChest = 7;
        public const int FreeCoins = 8;
        public const int FreeGems = 9;
        public const int FreeItemGet = 10;
        public const int GameNotificationUpdate = 11;
        public const int PurchaseInfo = 12;
        public const int PurchaseRequested = 13;
        public const int PurchaseResult = 14;
        public const int PurchaseResultListener = 15;
        public const int Ribbon = 16;
        public const int Selected = 17;
        public const int ShopAnySelectedListener = 18;
        public const int ShopAnySelectedRemovedListener = 19;
        /// <summary>
        /// The tables line up by index: index 24 selects componentNames[24], "ShopPrice", and
        /// componentTypes[24], typeof(ShopPriceComponent).
        /// </summary>
        public const int ShopAnyUiHandlerListener = 20;
        public const int ShopDestroyedListener = 21;
        public const int ShopItemData = 22;
        public const int ShopItemId = 23;
        public const int ShopPrice = 24;
        public const int ShopPriceListener = 25;
        public const int ShopTimeRemainingListener = 26;
        public const int ShopTimeRemainingRemovedListener = 27;
        public const int TimeRemaining = 28;
        public const int UiHandler = 29;
        public const int View = 30;

        /// <summary>
        /// Must be one past the highest index (View = 30, so 31). A smaller value would leave the
        /// highest indices outside the context's per-entity storage.
        /// </summary>
        public const int TotalComponents = 31;

        /// <summary>
        /// Readable labels, one per index, given to matchers and to the context info. The order
        /// must match the constants above.
        /// </summary>
        public static readonly string[] componentNames = {
            "AnyBankCellListener",
            "AnyRibbonListener",
            "AnyShopItemDataListener",
            "Asset",
            "AssetLoaded",
            "BankCell",
            "Destroyed",
            "FreeChest",
            "FreeCoins",
            "FreeGems",
            "FreeItemGet",
            "GameNotificationUpdate",
            "PurchaseInfo",
            "PurchaseRequested",
            "PurchaseResult",
            "PurchaseResultListener",
            "Ribbon",
            "Selected",
            "ShopAnySelectedListener",
            "ShopAnySelectedRemovedListener",
            "ShopAnyUiHandlerListener",
            "ShopDestroyedListener",
            "ShopItemData",
            "ShopItemId",
            "ShopPrice",
            "ShopPriceListener",
            "ShopTimeRemainingListener",
            "ShopTimeRemainingRemovedListener",
            "TimeRemaining",
            "UiHandler",
            "View"
        };

        /// <summary>
        /// Types handed to the context info, one per index. A type in the wrong slot would pair a
        /// component index with the wrong class.
        /// </summary>
        public static readonly System.Type[] componentTypes = {
            typeof(AnyBankCellListenerComponent),
            typeof(AnyRibbonListenerComponent),
            typeof(AnyShopItemDataListenerComponent),
            typeof(AssetComponent),
            typeof(AssetLoadedComponent),
            typeof(BankCellComponent),
            typeof(DestroyedComponent),
            typeof(FreeChestComponent),
            typeof(FreeCoinsComponent),
            typeof(FreeGemsComponent),
            typeof(FreeItemGetComponent),
            typeof(GameNotificationUpdateComponent),
            typeof(PurchaseInfoComponent),
            typeof(PurchaseRequestedComponent),
            typeof(PurchaseResultComponent),
            typeof(PurchaseResultListenerComponent),
            typeof(RibbonComponent),
            typeof(SelectedComponent),
            typeof(ShopAnySelectedListenerComponent),
            typeof(ShopAnySelectedRemovedListenerComponent),
            typeof(ShopAnyUiHandlerListenerComponent),
            typeof(ShopDestroyedListenerComponent),
            typeof(ShopItemDataComponent),
            typeof(ShopItemIdComponent),
            typeof(ShopPriceComponent),
            typeof(ShopPriceListenerComponent),
            typeof(ShopTimeRemainingListenerComponent),
            typeof(ShopTimeRemainingRemovedListenerComponent),
            typeof(TimeRemainingComponent),
            typeof(UiHandlerComponent),
            typeof(ViewComponent)
        };
    }
