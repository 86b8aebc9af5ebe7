/// <summary>
/// Each constant is the slot index of its component in every UiEntity, and the order must
/// match componentNames and componentTypes entry for entry.
/// </summary>
public static class UiComponentsLookup {

    /// <summary>
    /// Slot 0 is the first entry of both arrays, so componentNames[0] is "Announcer" and
    /// componentTypes[0] is typeof(AnnouncerComponent).
    /// </summary>
    public const int Announcer = 0;
    /// <summary>
    /// Holds the float that UiContext reads and sets through its single-entity AnnouncerDelayTime
    /// accessors.
    /// </summary>
    public const int AnnouncerDelayTime = 1;
    public const int AnyAnnouncerListener = 2;
    public const int AnyCollectionNodeListener = 3;
    public const int AnyShopButtonListener = 4;
    public const int AnyShopTypeListener = 5;
    public const int AnyVfxCardTypeListener = 6;
    public const int AnyVfxChestTypeListener = 7;
    public const int Asset = 8;
    public const int AssetLoaded = 9;
    public const int BankType = 10;
    /// <summary>
    /// A flag slot; UiContext's isBlockUserTouch creates or destroys the one entity that carries
    /// it.
    /// </summary>
    public const int BlockUserTouch = 11;
    public const int CardHandler = 12;
    public const int ChestBoostInfo = 13;
    public const int ChestHandler = 14;
    public const int ChestShadow = 15;
    public const int CollectionNode = 16;
    /// <summary>
    /// Dark is followed by its two listener slots, DarkListener at 18 and DarkRemovedListener at
    /// 19, so the three sit together in both arrays.
    /// </summary>
    public const int Dark = 17;
    public const int DarkListener = 18;
    public const int DarkRemovedListener = 19;
    /// <summary>
    /// Destroyed at 20 has its listener at 50, UiDestroyedListener, among the Ui-prefixed names
    /// further down.
    /// </summary>
    public const int Destroyed = 20;
    public const int EmptyCardsScroll = 21;
    public const int EmptyCardsScrollListener = 22;
    public const int EmptyCardsScrollRemovedListener = 23;
    public const int EmptyShellsScroll = 24;
    public const int EmptyShellsScrollListener = 25;
    public const int EmptyShellsScrollRemovedListener = 26;
    public const int GetCard = 27;
    public const int IntegerDynamicTarget = 28;
    /// <summary>
    /// Level at 29 has two listener slots far below it, UiLevelListener at 52 and
    /// UiLevelRemovedListener at 53.
    /// </summary>
    public const int Level = 29;
    public const int Loading = 30;
    public const int MiniBankDifference = 31;
    public const int Parent = 32;
    public const int Popup = 33;
    /// <summary>
    /// Position at 34 pairs with UiPositionListener at 55, and Parent at 32 with UiParentListener
    /// at 54.
    /// </summary>
    public const int Position = 34;
    public const int Quantity = 35;
    /// <summary>
    /// Holds a ScreenType; UiContext reaches its single holder through SetScreen, ReplaceScreen and
    /// RemoveScreen.
    /// </summary>
    public const int Screen = 36;
    /// <summary>
    /// A flag slot read and written through UiContext.isSelected, which creates an entity for it
    /// only when none holds it.
    /// </summary>
    public const int Selected = 37;
    public const int ShellHandler = 38;
    public const int ShopButton = 39;
    /// <summary>
    /// Holds a ShopType value, the type UiContext.SetShopScreenType passes in, next to the ShopType
    /// slot at 41.
    /// </summary>
    public const int ShopScreenType = 40;
    public const int ShopType = 41;
    /// <summary>
    /// Holds the GameState of SwitchComponent; its Self event gives the SwitchListener slot right
    /// after, at 43.
    /// </summary>
    public const int Switch = 42;
    public const int SwitchListener = 43;
    /// <summary>
    /// TimeRemainingComponent is declared in twelve contexts, Ui among them, and its Self events
    /// for add and removal take the Ui-prefixed slots 57 and 58.
    /// </summary>
    public const int TimeRemaining = 44;
    public const int UiAnySelectedListener = 45;
    public const int UiAnySelectedRemovedListener = 46;
    public const int UiAnyShellHandlerListener = 47;
    public const int UiAnyShellHandlerRemovedListener = 48;
    public const int UiAnyUiHandlerListener = 49;
    public const int UiDestroyedListener = 50;
    public const int UiHandler = 51;
    public const int UiLevelListener = 52;
    public const int UiLevelRemovedListener = 53;
    public const int UiParentListener = 54;
    public const int UiPositionListener = 55;
    public const int UiQuantityListener = 56;
    /// <summary>
    /// With 58 below, these two listener slots pair with TimeRemaining at 44 and sit at the same
    /// positions in componentNames and componentTypes.
    /// </summary>
    public const int UiTimeRemainingListener = 57;
    public const int UiTimeRemainingRemovedListener = 58;
    /// <summary>
    /// UiVfxAssetDelay comes before UiVfx here, and componentNames and componentTypes list them in
    /// that same order, so the two must not be swapped in only one place.
    /// </summary>
    public const int UiVfxAssetDelay = 59;
    public const int UiVfx = 60;
    public const int UiVfxTimeToDestroy = 61;
    public const int VfxCardType = 62;
    public const int VfxChestType = 63;
    /// <summary>
    /// View is the last slot, 64, which is why TotalComponents is 65; a new component added past it
    /// takes 65 and raises TotalComponents to 66.
    /// </summary>
    public const int View = 64;

    /// <summary>
    /// Sizes each entity's component array, so it must stay one past the highest index, 64 + 1 =
    /// 65.
    /// </summary>
    public const int TotalComponents = 65;

    /// <summary>
    /// Read by UiContext's ContextInfo as the display name of each slot; entry k must be the name
    /// of constant k, for example entry 42 is "Switch".
    /// </summary>
    public static readonly string[] componentNames = {
        "Announcer",
        "AnnouncerDelayTime",
        "AnyAnnouncerListener",
        "AnyCollectionNodeListener",
        "AnyShopButtonListener",
        "AnyShopTypeListener",
        "AnyVfxCardTypeListener",
        "AnyVfxChestTypeListener",
        "Asset",
        "AssetLoaded",
        "BankType",
        "BlockUserTouch",
        "CardHandler",
        "ChestBoostInfo",
        "ChestHandler",
        "ChestShadow",
        "CollectionNode",
        "Dark",
        "DarkListener",
        "DarkRemovedListener",
        "Destroyed",
        "EmptyCardsScroll",
        "EmptyCardsScrollListener",
        "EmptyCardsScrollRemovedListener",
        "EmptyShellsScroll",
        "EmptyShellsScrollListener",
        "EmptyShellsScrollRemovedListener",
        "GetCard",
        "IntegerDynamicTarget",
        "Level",
        "Loading",
        "MiniBankDifference",
        "Parent",
        "Popup",
        "Position",
        "Quantity",
        "Screen",
        "Selected",
        "ShellHandler",
        "ShopButton",
        "ShopScreenType",
        "ShopType",
        "Switch",
        "SwitchListener",
        "TimeRemaining",
        "UiAnySelectedListener",
        "UiAnySelectedRemovedListener",
        "UiAnyShellHandlerListener",
        "UiAnyShellHandlerRemovedListener",
        "UiAnyUiHandlerListener",
        "UiDestroyedListener",
        "UiHandler",
        "UiLevelListener",
        "UiLevelRemovedListener",
        "UiParentListener",
        "UiPositionListener",
        "UiQuantityListener",
        "UiTimeRemainingListener",
        "UiTimeRemainingRemovedListener",
        "UiVfxAssetDelay",
        "UiVfx",
        "UiVfxTimeToDestroy",
        "VfxCardType",
        "VfxChestType",
        "View"
    };

    /// <summary>
    /// Given to ContextInfo beside componentNames; entry k must be the type whose constant is k, so
    /// inserting a component shifts every later constant, name and type by one and TotalComponents
    /// with them.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AnnouncerComponent),
        typeof(AnnouncerDelayTimeComponent),
        typeof(AnyAnnouncerListenerComponent),
        typeof(AnyCollectionNodeListenerComponent),
        typeof(AnyShopButtonListenerComponent),
        typeof(AnyShopTypeListenerComponent),
        typeof(AnyVfxCardTypeListenerComponent),
        typeof(AnyVfxChestTypeListenerComponent),
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(BankTypeComponent),
        typeof(BlockUserTouchComponent),
        typeof(CardHandlerComponent),
        typeof(ChestBoostInfoComponent),
        typeof(ChestHandlerComponent),
        typeof(ChestShadowComponent),
        typeof(CollectionNodeComponent),
        typeof(DarkComponent),
        typeof(DarkListenerComponent),
        typeof(DarkRemovedListenerComponent),
        typeof(DestroyedComponent),
        typeof(EmptyCardsScrollComponent),
        typeof(EmptyCardsScrollListenerComponent),
        typeof(EmptyCardsScrollRemovedListenerComponent),
        typeof(EmptyShellsScrollComponent),
        typeof(EmptyShellsScrollListenerComponent),
        typeof(EmptyShellsScrollRemovedListenerComponent),
        typeof(GetCardComponent),
        typeof(IntegerDynamicTargetComponent),
        typeof(LevelComponent),
        typeof(LoadingComponent),
        typeof(MiniBankDifferenceComponent),
        typeof(ParentComponent),
        typeof(PopupComponent),
        typeof(PositionComponent),
        typeof(QuantityComponent),
        typeof(ScreenComponent),
        typeof(SelectedComponent),
        typeof(ShellHandlerComponent),
        typeof(ShopButtonComponent),
        typeof(ShopScreenTypeComponent),
        typeof(ShopTypeComponent),
        typeof(SwitchComponent),
        typeof(SwitchListenerComponent),
        typeof(TimeRemainingComponent),
        typeof(UiAnySelectedListenerComponent),
        typeof(UiAnySelectedRemovedListenerComponent),
        typeof(UiAnyShellHandlerListenerComponent),
        typeof(UiAnyShellHandlerRemovedListenerComponent),
        typeof(UiAnyUiHandlerListenerComponent),
        typeof(UiDestroyedListenerComponent),
        typeof(UiHandlerComponent),
        typeof(UiLevelListenerComponent),
        typeof(UiLevelRemovedListenerComponent),
        typeof(UiParentListenerComponent),
        typeof(UiPositionListenerComponent),
        typeof(UiQuantityListenerComponent),
        typeof(UiTimeRemainingListenerComponent),
        typeof(UiTimeRemainingRemovedListenerComponent),
        typeof(UiVfxAssetDelayComponent),
        typeof(UiVfxComponent),
        typeof(UiVfxTimeToDestroyComponent),
        typeof(VfxCardTypeComponent),
        typeof(VfxChestTypeComponent),
        typeof(ViewComponent)
    };
}
