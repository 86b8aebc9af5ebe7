/*
 * Hands out one cached Entitas matcher per UI component. Each matcher accepts entities that hold
 * that single component, and four static helpers at the end build compound all-of and any-of
 * matchers over UiEntity. Every named property follows the same steps: check its private static
 * field, and if it is null, build an all-of matcher from the index in UiComponentsLookup. It then
 * attaches UiComponentsLookup.componentNames, stores the matcher in the field and returns it. The
 * private fields are the only shared state; each is written only by its own property and nothing
 * here clears it, so later reads return the same instance. No call order is required, and any
 * property may be read first.
 */
using Entitas;

/// <summary>
/// Sealed and holding only static members, so callers write UiMatcher.View rather than creating an
/// instance; the class itself keeps no per-instance state.
/// </summary>
public sealed class UiMatcher {

    /// <summary>
    /// Backing cache for the Announcer property. Like every field in this list, it starts null and,
    /// once its property has been read, keeps the built matcher, since nothing in this class resets
    /// it.
    /// </summary>
    static Entitas.IMatcher<UiEntity> _matcherAnnouncer;
    static Entitas.IMatcher<UiEntity> _matcherAnnouncerDelayTime;
    static Entitas.IMatcher<UiEntity> _matcherAnyAnnouncerListener;
    static Entitas.IMatcher<UiEntity> _matcherAnyCollectionNodeListener;
    static Entitas.IMatcher<UiEntity> _matcherAnyShopButtonListener;
    static Entitas.IMatcher<UiEntity> _matcherAnyShopTypeListener;
    static Entitas.IMatcher<UiEntity> _matcherAnyVfxCardTypeListener;
    static Entitas.IMatcher<UiEntity> _matcherAnyVfxChestTypeListener;
    static Entitas.IMatcher<UiEntity> _matcherAsset;
    static Entitas.IMatcher<UiEntity> _matcherAssetLoaded;
    static Entitas.IMatcher<UiEntity> _matcherBankType;
    static Entitas.IMatcher<UiEntity> _matcherBlockUserTouch;
    static Entitas.IMatcher<UiEntity> _matcherCardHandler;
    static Entitas.IMatcher<UiEntity> _matcherChestBoostInfo;
    static Entitas.IMatcher<UiEntity> _matcherChestHandler;
    static Entitas.IMatcher<UiEntity> _matcherChestShadow;
    static Entitas.IMatcher<UiEntity> _matcherCollectionNode;
    static Entitas.IMatcher<UiEntity> _matcherDark;
    static Entitas.IMatcher<UiEntity> _matcherDarkListener;
    static Entitas.IMatcher<UiEntity> _matcherDarkRemovedListener;
    static Entitas.IMatcher<UiEntity> _matcherDestroyed;
    static Entitas.IMatcher<UiEntity> _matcherEmptyCardsScroll;
    static Entitas.IMatcher<UiEntity> _matcherEmptyCardsScrollListener;
    static Entitas.IMatcher<UiEntity> _matcherEmptyCardsScrollRemovedListener;
    static Entitas.IMatcher<UiEntity> _matcherEmptyShellsScroll;
    static Entitas.IMatcher<UiEntity> _matcherEmptyShellsScrollListener;
    static Entitas.IMatcher<UiEntity> _matcherEmptyShellsScrollRemovedListener;
    static Entitas.IMatcher<UiEntity> _matcherGetCard;
    static Entitas.IMatcher<UiEntity> _matcherIntegerDynamicTarget;
    static Entitas.IMatcher<UiEntity> _matcherLevel;
    static Entitas.IMatcher<UiEntity> _matcherLoading;
    static Entitas.IMatcher<UiEntity> _matcherMiniBankDifference;
    static Entitas.IMatcher<UiEntity> _matcherParent;
    static Entitas.IMatcher<UiEntity> _matcherPopup;
    static Entitas.IMatcher<UiEntity> _matcherPosition;
    static Entitas.IMatcher<UiEntity> _matcherQuantity;
    static Entitas.IMatcher<UiEntity> _matcherScreen;
    static Entitas.IMatcher<UiEntity> _matcherSelected;
    static Entitas.IMatcher<UiEntity> _matcherShellHandler;
    static Entitas.IMatcher<UiEntity> _matcherShopButton;
    static Entitas.IMatcher<UiEntity> _matcherShopScreenType;
    static Entitas.IMatcher<UiEntity> _matcherShopType;
    static Entitas.IMatcher<UiEntity> _matcherSwitch;
    static Entitas.IMatcher<UiEntity> _matcherSwitchListener;
    static Entitas.IMatcher<UiEntity> _matcherTimeRemaining;
    static Entitas.IMatcher<UiEntity> _matcherUiAnySelectedListener;
    static Entitas.IMatcher<UiEntity> _matcherUiAnySelectedRemovedListener;
    static Entitas.IMatcher<UiEntity> _matcherUiAnyShellHandlerListener;
    static Entitas.IMatcher<UiEntity> _matcherUiAnyShellHandlerRemovedListener;
    static Entitas.IMatcher<UiEntity> _matcherUiAnyUiHandlerListener;
    static Entitas.IMatcher<UiEntity> _matcherUiDestroyedListener;
    static Entitas.IMatcher<UiEntity> _matcherUiHandler;
    static Entitas.IMatcher<UiEntity> _matcherUiLevelListener;
    static Entitas.IMatcher<UiEntity> _matcherUiLevelRemovedListener;
    static Entitas.IMatcher<UiEntity> _matcherUiParentListener;
    static Entitas.IMatcher<UiEntity> _matcherUiPositionListener;
    static Entitas.IMatcher<UiEntity> _matcherUiQuantityListener;
    static Entitas.IMatcher<UiEntity> _matcherUiTimeRemainingListener;
    static Entitas.IMatcher<UiEntity> _matcherUiTimeRemainingRemovedListener;
    static Entitas.IMatcher<UiEntity> _matcherUiVfxAssetDelay;
    static Entitas.IMatcher<UiEntity> _matcherUiVfx;
    static Entitas.IMatcher<UiEntity> _matcherUiVfxTimeToDestroy;
    static Entitas.IMatcher<UiEntity> _matcherVfxCardType;
    static Entitas.IMatcher<UiEntity> _matcherVfxChestType;
    /// <summary>
    /// To add a matcher for another component, declare a field in this list and a property below
    /// that tests, fills and returns that same field. A property paired with another property's
    /// field would hand out the wrong matcher and never fill its own.
    /// </summary>
    static Entitas.IMatcher<UiEntity> _matcherView;

    /// <summary>
    /// Accepts entities that hold the Announcer component. The lazy build-and-cache steps here are
    /// the template every later property repeats with its own field and lookup index.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> Announcer {
        get {
            // A null field means the matcher has not been built yet. After the first read this
            // test fails, and the stored instance is returned without building anything.
            if (_matcherAnnouncer == null) {
                // Matcher<UiEntity>.AllOf returns the IAllOfMatcher interface, which exposes no
                // componentNames member, so the result is cast back to the concrete
                // Matcher<UiEntity>. The cast succeeds because Entitas builds a Matcher<UiEntity>
                // behind that interface. A single index means an entity matches exactly when it
                // has this component, whatever else it carries.
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Announcer);
                // Matching uses only the indices, so the matcher filters the same way with or
                // without this array. The names only let ToString print component names instead of
                // bare index numbers.
                matcher.componentNames = UiComponentsLookup.componentNames;
                // The field is assigned only after the names are attached, so a later read never
                // returns a cached matcher that lacks them.
                _matcherAnnouncer = matcher;
            }

            // Returned as IMatcher<UiEntity>, so a caller can pass it to a context's GetGroup or
            // wrap it with Added() or Removed() to form a collector trigger.
            return _matcherAnnouncer;
        }
    }

    /// <summary>
    /// Reading this before or after Announcer makes no difference. Each property checks only its
    /// own field, so building one matcher never builds or touches another.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> AnnouncerDelayTime {
        get {
            if (_matcherAnnouncerDelayTime == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.AnnouncerDelayTime);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherAnnouncerDelayTime = matcher;
            }

            return _matcherAnnouncerDelayTime;
        }
    }

    /// <summary>
    /// An entity matches only while it carries AnyAnnouncerListener. Removing that component takes
    /// the entity out of any group built on this matcher, and adding it back returns it.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> AnyAnnouncerListener {
        get {
            if (_matcherAnyAnnouncerListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.AnyAnnouncerListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherAnyAnnouncerListener = matcher;
            }

            return _matcherAnyAnnouncerListener;
        }
    }

    /// <summary>
    /// Matching tests whether AnyCollectionNodeListener is present, not what it holds, so two
    /// entities with different listener data both match.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> AnyCollectionNodeListener {
        get {
            if (_matcherAnyCollectionNodeListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.AnyCollectionNodeListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherAnyCollectionNodeListener = matcher;
            }

            return _matcherAnyCollectionNodeListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> AnyShopButtonListener {
        get {
            if (_matcherAnyShopButtonListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.AnyShopButtonListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherAnyShopButtonListener = matcher;
            }

            return _matcherAnyShopButtonListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> AnyShopTypeListener {
        get {
            if (_matcherAnyShopTypeListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.AnyShopTypeListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherAnyShopTypeListener = matcher;
            }

            return _matcherAnyShopTypeListener;
        }
    }

    /// <summary>
    /// UiComponentsLookup is read only on the first call. Later reads return the matcher built
    /// then, so it keeps matching the index that was current at that moment.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> AnyVfxCardTypeListener {
        get {
            if (_matcherAnyVfxCardTypeListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.AnyVfxCardTypeListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherAnyVfxCardTypeListener = matcher;
            }

            return _matcherAnyVfxCardTypeListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> AnyVfxChestTypeListener {
        get {
            if (_matcherAnyVfxChestTypeListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.AnyVfxChestTypeListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherAnyVfxChestTypeListener = matcher;
            }

            return _matcherAnyVfxChestTypeListener;
        }
    }

    /// <summary>
    /// Matches Asset alone, so entities that also have AssetLoaded are included too. To get
    /// entities that have Asset but not AssetLoaded, a caller would write
    /// UiMatcher.AllOf(UiMatcher.Asset).NoneOf(UiMatcher.AssetLoaded).
    /// </summary>
    public static Entitas.IMatcher<UiEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Asset);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    public static Entitas.IMatcher<UiEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.AssetLoaded);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    /// <summary>
    /// A caller can get every entity holding BankType through context.GetGroup(UiMatcher.BankType).
    /// That group then tracks entities as the component is added or removed, with no rescan of the
    /// context.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> BankType {
        get {
            if (_matcherBankType == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.BankType);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherBankType = matcher;
            }

            return _matcherBankType;
        }
    }

    /// <summary>
    /// Entitas compares matchers by their index lists, so a matcher built elsewhere with the same
    /// single index equals this one. The cache saves rebuilding the matcher; it is not what makes
    /// the matcher unique.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> BlockUserTouch {
        get {
            if (_matcherBlockUserTouch == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.BlockUserTouch);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherBlockUserTouch = matcher;
            }

            return _matcherBlockUserTouch;
        }
    }

    public static Entitas.IMatcher<UiEntity> CardHandler {
        get {
            if (_matcherCardHandler == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.CardHandler);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherCardHandler = matcher;
            }

            return _matcherCardHandler;
        }
    }

    public static Entitas.IMatcher<UiEntity> ChestBoostInfo {
        get {
            if (_matcherChestBoostInfo == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.ChestBoostInfo);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherChestBoostInfo = matcher;
            }

            return _matcherChestBoostInfo;
        }
    }

    public static Entitas.IMatcher<UiEntity> ChestHandler {
        get {
            if (_matcherChestHandler == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.ChestHandler);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherChestHandler = matcher;
            }

            return _matcherChestHandler;
        }
    }

    public static Entitas.IMatcher<UiEntity> ChestShadow {
        get {
            if (_matcherChestShadow == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.ChestShadow);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherChestShadow = matcher;
            }

            return _matcherChestShadow;
        }
    }

    public static Entitas.IMatcher<UiEntity> CollectionNode {
        get {
            if (_matcherCollectionNode == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.CollectionNode);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherCollectionNode = matcher;
            }

            return _matcherCollectionNode;
        }
    }

    /// <summary>
    /// UiMatcher.Dark.Removed() forms a trigger that fires when Dark is taken off an entity, while
    /// Dark alone fires on addition. Both wrap this same cached instance.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> Dark {
        get {
            if (_matcherDark == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Dark);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherDark = matcher;
            }

            return _matcherDark;
        }
    }

    public static Entitas.IMatcher<UiEntity> DarkListener {
        get {
            if (_matcherDarkListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.DarkListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherDarkListener = matcher;
            }

            return _matcherDarkListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> DarkRemovedListener {
        get {
            if (_matcherDarkRemovedListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.DarkRemovedListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherDarkRemovedListener = matcher;
            }

            return _matcherDarkRemovedListener;
        }
    }

    /// <summary>
    /// Matching depends only on whether Destroyed is present. An entity with it matches regardless
    /// of any value the component holds or of the other components on the entity.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Destroyed);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    public static Entitas.IMatcher<UiEntity> EmptyCardsScroll {
        get {
            if (_matcherEmptyCardsScroll == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.EmptyCardsScroll);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherEmptyCardsScroll = matcher;
            }

            return _matcherEmptyCardsScroll;
        }
    }

    /// <summary>
    /// Matching tests only this listener component, so an entity carrying EmptyCardsScrollListener
    /// without EmptyCardsScroll still matches. Requiring both needs UiMatcher.AllOf over the two
    /// properties.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> EmptyCardsScrollListener {
        get {
            if (_matcherEmptyCardsScrollListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.EmptyCardsScrollListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherEmptyCardsScrollListener = matcher;
            }

            return _matcherEmptyCardsScrollListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> EmptyCardsScrollRemovedListener {
        get {
            if (_matcherEmptyCardsScrollRemovedListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.EmptyCardsScrollRemovedListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherEmptyCardsScrollRemovedListener = matcher;
            }

            return _matcherEmptyCardsScrollRemovedListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> EmptyShellsScroll {
        get {
            if (_matcherEmptyShellsScroll == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.EmptyShellsScroll);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherEmptyShellsScroll = matcher;
            }

            return _matcherEmptyShellsScroll;
        }
    }

    public static Entitas.IMatcher<UiEntity> EmptyShellsScrollListener {
        get {
            if (_matcherEmptyShellsScrollListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.EmptyShellsScrollListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherEmptyShellsScrollListener = matcher;
            }

            return _matcherEmptyShellsScrollListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> EmptyShellsScrollRemovedListener {
        get {
            if (_matcherEmptyShellsScrollRemovedListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.EmptyShellsScrollRemovedListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherEmptyShellsScrollRemovedListener = matcher;
            }

            return _matcherEmptyShellsScrollRemovedListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> GetCard {
        get {
            if (_matcherGetCard == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.GetCard);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherGetCard = matcher;
            }

            return _matcherGetCard;
        }
    }

    public static Entitas.IMatcher<UiEntity> IntegerDynamicTarget {
        get {
            if (_matcherIntegerDynamicTarget == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.IntegerDynamicTarget);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherIntegerDynamicTarget = matcher;
            }

            return _matcherIntegerDynamicTarget;
        }
    }

    /// <summary>
    /// Level and UiLevelListener each have their own field and cache. Reading Level leaves the
    /// listener's field null until that property is read itself.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> Level {
        get {
            if (_matcherLevel == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Level);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherLevel = matcher;
            }

            return _matcherLevel;
        }
    }

    public static Entitas.IMatcher<UiEntity> Loading {
        get {
            if (_matcherLoading == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Loading);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherLoading = matcher;
            }

            return _matcherLoading;
        }
    }

    public static Entitas.IMatcher<UiEntity> MiniBankDifference {
        get {
            if (_matcherMiniBankDifference == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.MiniBankDifference);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherMiniBankDifference = matcher;
            }

            return _matcherMiniBankDifference;
        }
    }

    /// <summary>
    /// Parent is matched like any other component; the matcher looks only at whether it is present
    /// on an entity, not at the value it holds.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Parent);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    public static Entitas.IMatcher<UiEntity> Popup {
        get {
            if (_matcherPopup == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Popup);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherPopup = matcher;
            }

            return _matcherPopup;
        }
    }

    public static Entitas.IMatcher<UiEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Position);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    public static Entitas.IMatcher<UiEntity> Quantity {
        get {
            if (_matcherQuantity == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Quantity);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherQuantity = matcher;
            }

            return _matcherQuantity;
        }
    }

    /// <summary>
    /// Screen and Popup are separate single-component matchers. UiMatcher.AnyOf(UiMatcher.Screen,
    /// UiMatcher.Popup) expresses "either one," which neither property can do alone.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> Screen {
        get {
            if (_matcherScreen == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Screen);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherScreen = matcher;
            }

            return _matcherScreen;
        }
    }

    /// <summary>
    /// UiMatcher.Selected.Added() forms a trigger for entities that gain Selected. An entity that
    /// keeps the component across frames is not reported again until it is removed and re-added.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> Selected {
        get {
            if (_matcherSelected == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Selected);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherSelected = matcher;
            }

            return _matcherSelected;
        }
    }

    /// <summary>
    /// ShellHandler and its two listener matchers below each read their own lookup index into their
    /// own field. Editing one of them leaves the others unchanged.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> ShellHandler {
        get {
            if (_matcherShellHandler == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.ShellHandler);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherShellHandler = matcher;
            }

            return _matcherShellHandler;
        }
    }

    public static Entitas.IMatcher<UiEntity> ShopButton {
        get {
            if (_matcherShopButton == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.ShopButton);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherShopButton = matcher;
            }

            return _matcherShopButton;
        }
    }

    public static Entitas.IMatcher<UiEntity> ShopScreenType {
        get {
            if (_matcherShopScreenType == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.ShopScreenType);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherShopScreenType = matcher;
            }

            return _matcherShopScreenType;
        }
    }

    public static Entitas.IMatcher<UiEntity> ShopType {
        get {
            if (_matcherShopType == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.ShopType);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherShopType = matcher;
            }

            return _matcherShopType;
        }
    }

    /// <summary>
    /// Switch and SwitchListener follow the same rule as every pair here. Holding Switch does not
    /// make an entity match SwitchListener, because each matcher requires only its own component.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> Switch {
        get {
            if (_matcherSwitch == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.Switch);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherSwitch = matcher;
            }

            return _matcherSwitch;
        }
    }

    public static Entitas.IMatcher<UiEntity> SwitchListener {
        get {
            if (_matcherSwitchListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.SwitchListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherSwitchListener = matcher;
            }

            return _matcherSwitchListener;
        }
    }

    /// <summary>
    /// Only the component's presence is tested, not its value. An entity whose TimeRemaining value
    /// has reached zero still matches until the component itself is removed.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> TimeRemaining {
        get {
            if (_matcherTimeRemaining == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.TimeRemaining);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherTimeRemaining = matcher;
            }

            return _matcherTimeRemaining;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiAnySelectedListener {
        get {
            if (_matcherUiAnySelectedListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiAnySelectedListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiAnySelectedListener = matcher;
            }

            return _matcherUiAnySelectedListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiAnySelectedRemovedListener {
        get {
            if (_matcherUiAnySelectedRemovedListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiAnySelectedRemovedListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiAnySelectedRemovedListener = matcher;
            }

            return _matcherUiAnySelectedRemovedListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiAnyShellHandlerListener {
        get {
            if (_matcherUiAnyShellHandlerListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiAnyShellHandlerListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiAnyShellHandlerListener = matcher;
            }

            return _matcherUiAnyShellHandlerListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiAnyShellHandlerRemovedListener {
        get {
            if (_matcherUiAnyShellHandlerRemovedListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiAnyShellHandlerRemovedListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiAnyShellHandlerRemovedListener = matcher;
            }

            return _matcherUiAnyShellHandlerRemovedListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiAnyUiHandlerListener {
        get {
            if (_matcherUiAnyUiHandlerListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiAnyUiHandlerListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiAnyUiHandlerListener = matcher;
            }

            return _matcherUiAnyUiHandlerListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiDestroyedListener {
        get {
            if (_matcherUiDestroyedListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiDestroyedListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiDestroyedListener = matcher;
            }

            return _matcherUiDestroyedListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiHandler {
        get {
            if (_matcherUiHandler == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiHandler);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiHandler = matcher;
            }

            return _matcherUiHandler;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiLevelListener {
        get {
            if (_matcherUiLevelListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiLevelListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiLevelListener = matcher;
            }

            return _matcherUiLevelListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiLevelRemovedListener {
        get {
            if (_matcherUiLevelRemovedListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiLevelRemovedListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiLevelRemovedListener = matcher;
            }

            return _matcherUiLevelRemovedListener;
        }
    }

    /// <summary>
    /// Like every property here, this getter reads and writes only its own field,
    /// _matcherUiParentListener.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> UiParentListener {
        get {
            if (_matcherUiParentListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiParentListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiParentListener = matcher;
            }

            return _matcherUiParentListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiPositionListener {
        get {
            if (_matcherUiPositionListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiPositionListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiPositionListener = matcher;
            }

            return _matcherUiPositionListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiQuantityListener {
        get {
            if (_matcherUiQuantityListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiQuantityListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiQuantityListener = matcher;
            }

            return _matcherUiQuantityListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiTimeRemainingListener {
        get {
            if (_matcherUiTimeRemainingListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiTimeRemainingListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiTimeRemainingListener = matcher;
            }

            return _matcherUiTimeRemainingListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiTimeRemainingRemovedListener {
        get {
            if (_matcherUiTimeRemainingRemovedListener == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiTimeRemainingRemovedListener);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiTimeRemainingRemovedListener = matcher;
            }

            return _matcherUiTimeRemainingRemovedListener;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiVfxAssetDelay {
        get {
            if (_matcherUiVfxAssetDelay == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiVfxAssetDelay);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiVfxAssetDelay = matcher;
            }

            return _matcherUiVfxAssetDelay;
        }
    }

    /// <summary>
    /// An entity holding both UiVfx and UiVfxTimeToDestroy matches this matcher and the
    /// UiVfxTimeToDestroy matcher. Matchers built with AllOf never exclude entities for carrying
    /// extra components.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> UiVfx {
        get {
            if (_matcherUiVfx == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiVfx);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiVfx = matcher;
            }

            return _matcherUiVfx;
        }
    }

    public static Entitas.IMatcher<UiEntity> UiVfxTimeToDestroy {
        get {
            if (_matcherUiVfxTimeToDestroy == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.UiVfxTimeToDestroy);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherUiVfxTimeToDestroy = matcher;
            }

            return _matcherUiVfxTimeToDestroy;
        }
    }

    public static Entitas.IMatcher<UiEntity> VfxCardType {
        get {
            if (_matcherVfxCardType == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.VfxCardType);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherVfxCardType = matcher;
            }

            return _matcherVfxCardType;
        }
    }

    /// <summary>
    /// A matcher holds no entities itself; it becomes a live set only when passed to a context,
    /// which builds or reuses a group for it.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> VfxChestType {
        get {
            if (_matcherVfxChestType == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.VfxChestType);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherVfxChestType = matcher;
            }

            return _matcherVfxChestType;
        }
    }

    /// <summary>
    /// The last lazily cached property. The four helpers below build a fresh matcher on each call
    /// instead of keeping one.
    /// </summary>
    public static Entitas.IMatcher<UiEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Entitas.Matcher<UiEntity>)Entitas.Matcher<UiEntity>.AllOf(UiComponentsLookup.View);
                matcher.componentNames = UiComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }

    /// <summary>
    /// Builds a new matcher on every call, with no cache. Unlike the properties above, it sets no
    /// componentNames, so its ToString lists raw indices. Given the indices for View and Position,
    /// an entity must hold both to match; holding only View fails.
    /// </summary>
    public static Entitas.IAllOfMatcher<UiEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<UiEntity>.AllOf(indices);
    }

    /// <summary>
    /// Takes single-component matchers such as the properties above and requires every one of them.
    /// UiMatcher.AllOf(UiMatcher.Asset, UiMatcher.View) accepts an entity with Asset and View, but
    /// not one with only Asset.
    /// </summary>
    public static Entitas.IAllOfMatcher<UiEntity> AllOf(params Entitas.IMatcher<UiEntity>[] matchers) {
        return Entitas.Matcher<UiEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches an entity that holds at least one of the listed components. The returned matcher can
    /// be narrowed further with NoneOf to exclude entities that also hold some other component.
    /// </summary>
    public static Entitas.IAnyOfMatcher<UiEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<UiEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher form of AnyOf: UiMatcher.AnyOf(UiMatcher.Screen, UiMatcher.Popup) accepts an entity
    /// with Screen, with Popup or with both, and rejects one with neither. Each call builds a new
    /// matcher, so a caller that needs it often can keep the result in a field, as the properties
    /// here do.
    /// </summary>
    public static Entitas.IAnyOfMatcher<UiEntity> AnyOf(params Entitas.IMatcher<UiEntity>[] matchers) {
        return Entitas.Matcher<UiEntity>.AnyOf(matchers);
    }
}
