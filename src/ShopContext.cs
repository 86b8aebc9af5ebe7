    /// <summary>
    /// Builds cached single-component matchers for the shop context, and the context itself, which
    /// creates entities and offers shortcuts for components meant to live on at most one entity.
    /// Each matcher property builds an all-of matcher for one index from ShopComponentsLookup on
    /// first read and returns that same instance on every later read. The context passes those
    /// matchers to GetGroup to find entities. Its flag properties locate the single matching
    /// entity; turning a flag on creates a new entity, and turning it off destroys that entity.
    /// ShopAttribute carries the same name, "Shop", that the context gives its ContextInfo.
    /// </summary>
    public sealed class ShopMatcher {

        /// <summary>
        /// One backing field per matcher property, null until that property is first read. The
        /// fields are static, so the cache is shared by every ShopContext.
        /// </summary>
        static Entitas.IMatcher<ShopEntity> _matcherAnyBankCellListener;
        static Entitas.IMatcher<ShopEntity> _matcherAnyRibbonListener;
        static Entitas.IMatcher<ShopEntity> _matcherAnyShopItemDataListener;
        static Entitas.IMatcher<ShopEntity> _matcherAsset;
        static Entitas.IMatcher<ShopEntity> _matcherAssetLoaded;
        static Entitas.IMatcher<ShopEntity> _matcherBankCell;
        static Entitas.IMatcher<ShopEntity> _matcherDestroyed;
        static Entitas.IMatcher<ShopEntity> _matcherFreeChest;
        static Entitas.IMatcher<ShopEntity> _matcherFreeCoins;
        static Entitas.IMatcher<ShopEntity> _matcherFreeGems;
        static Entitas.IMatcher<ShopEntity> _matcherFreeItemGet;
        static Entitas.IMatcher<ShopEntity> _matcherGameNotificationUpdate;
        static Entitas.IMatcher<ShopEntity> _matcherPurchaseInfo;
        static Entitas.IMatcher<ShopEntity> _matcherPurchaseRequested;
        static Entitas.IMatcher<ShopEntity> _matcherPurchaseResult;
        static Entitas.IMatcher<ShopEntity> _matcherPurchaseResultListener;
        static Entitas.IMatcher<ShopEntity> _matcherRibbon;
        static Entitas.IMatcher<ShopEntity> _matcherSelected;
        static Entitas.IMatcher<ShopEntity> _matcherShopAnySelectedListener;
        static Entitas.IMatcher<ShopEntity> _matcherShopAnySelectedRemovedListener;
        static Entitas.IMatcher<ShopEntity> _matcherShopAnyUiHandlerListener;
        static Entitas.IMatcher<ShopEntity> _matcherShopDestroyedListener;
        static Entitas.IMatcher<ShopEntity> _matcherShopItemData;
        static Entitas.IMatcher<ShopEntity> _matcherShopItemId;
        static Entitas.IMatcher<ShopEntity> _matcherShopPrice;
        static Entitas.IMatcher<ShopEntity> _matcherShopPriceListener;
        static Entitas.IMatcher<ShopEntity> _matcherShopTimeRemainingListener;
        static Entitas.IMatcher<ShopEntity> _matcherShopTimeRemainingRemovedListener;
        static Entitas.IMatcher<ShopEntity> _matcherTimeRemaining;
        static Entitas.IMatcher<ShopEntity> _matcherUiHandler;
        static Entitas.IMatcher<ShopEntity> _matcherView;

        /// <summary>
        /// Matches entities that have index 0. Every property below follows the same lazy
        /// build-and-cache pattern for its own index.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> AnyBankCellListener {
            get {
                // The first read builds the matcher; later reads skip this block, so every caller
                // receives the same object.
                if (_matcherAnyBankCellListener == null) {
                    // AllOf returns the IAllOfMatcher interface. The cast to the concrete Matcher
                    // class is needed because componentNames is set on the class.
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.AnyBankCellListener);
                    // Lets the matcher print component names instead of bare indices, for example
                    // "ShopPrice" rather than 24, when it is shown as text.
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    // Stored only after componentNames is set, so a cached matcher always carries
                    // its labels.
                    _matcherAnyBankCellListener = matcher;
                }

                // Returns the cached instance; on the first call this is the matcher just stored
                // above.
                return _matcherAnyBankCellListener;
            }
        }

        public static Entitas.IMatcher<ShopEntity> AnyRibbonListener {
            get {
                if (_matcherAnyRibbonListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.AnyRibbonListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherAnyRibbonListener = matcher;
                }

                return _matcherAnyRibbonListener;
            }
        }

        public static Entitas.IMatcher<ShopEntity> AnyShopItemDataListener {
            get {
                if (_matcherAnyShopItemDataListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.AnyShopItemDataListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherAnyShopItemDataListener = matcher;
                }

                return _matcherAnyShopItemDataListener;
            }
        }

        /// <summary>
        /// Matches index 3 only. AssetLoaded is a separate index (4), so an entity can match one
        /// without the other.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> Asset {
            get {
                if (_matcherAsset == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.Asset);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherAsset = matcher;
                }

                return _matcherAsset;
            }
        }

        public static Entitas.IMatcher<ShopEntity> AssetLoaded {
            get {
                if (_matcherAssetLoaded == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.AssetLoaded);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherAssetLoaded = matcher;
                }

                return _matcherAssetLoaded;
            }
        }

        public static Entitas.IMatcher<ShopEntity> BankCell {
            get {
                if (_matcherBankCell == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.BankCell);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherBankCell = matcher;
                }

                return _matcherBankCell;
            }
        }

        /// <summary>
        /// Matches entities carrying the Destroyed component, index 6. This is a component that
        /// systems can look for, not the same as calling Destroy on an entity as the context
        /// setters below do.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> Destroyed {
            get {
                if (_matcherDestroyed == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.Destroyed);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherDestroyed = matcher;
                }

                return _matcherDestroyed;
            }
        }

        /// <summary>
        /// Also used by ShopContext.freeChestEntity, whose group therefore holds every entity that
        /// has FreeChest.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> FreeChest {
            get {
                if (_matcherFreeChest == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.FreeChest);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherFreeChest = matcher;
                }

                return _matcherFreeChest;
            }
        }

        /// <summary>
        /// Backs freeCoinsEntity in the context below; matches index 8.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> FreeCoins {
            get {
                if (_matcherFreeCoins == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.FreeCoins);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherFreeCoins = matcher;
                }

                return _matcherFreeCoins;
            }
        }

        /// <summary>
        /// Backs freeGemsEntity in the context below; matches index 9.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> FreeGems {
            get {
                if (_matcherFreeGems == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.FreeGems);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherFreeGems = matcher;
                }

                return _matcherFreeGems;
            }
        }

        public static Entitas.IMatcher<ShopEntity> FreeItemGet {
            get {
                if (_matcherFreeItemGet == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.FreeItemGet);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherFreeItemGet = matcher;
                }

                return _matcherFreeItemGet;
            }
        }

        public static Entitas.IMatcher<ShopEntity> GameNotificationUpdate {
            get {
                if (_matcherGameNotificationUpdate == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.GameNotificationUpdate);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherGameNotificationUpdate = matcher;
                }

                return _matcherGameNotificationUpdate;
            }
        }

        public static Entitas.IMatcher<ShopEntity> PurchaseInfo {
            get {
                if (_matcherPurchaseInfo == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.PurchaseInfo);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherPurchaseInfo = matcher;
                }

                return _matcherPurchaseInfo;
            }
        }

        public static Entitas.IMatcher<ShopEntity> PurchaseRequested {
            get {
                if (_matcherPurchaseRequested == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.PurchaseRequested);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherPurchaseRequested = matcher;
                }

                return _matcherPurchaseRequested;
            }
        }

        /// <summary>
        /// Matches index 14. PurchaseResultListener is its own index (15), so result holders and
        /// listeners are found through different groups.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> PurchaseResult {
            get {
                if (_matcherPurchaseResult == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.PurchaseResult);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherPurchaseResult = matcher;
                }

                return _matcherPurchaseResult;
            }
        }

        public static Entitas.IMatcher<ShopEntity> PurchaseResultListener {
            get {
                if (_matcherPurchaseResultListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.PurchaseResultListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherPurchaseResultListener = matcher;
                }

                return _matcherPurchaseResultListener;
            }
        }

        public static Entitas.IMatcher<ShopEntity> Ribbon {
            get {
                if (_matcherRibbon == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.Ribbon);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherRibbon = matcher;
                }

                return _matcherRibbon;
            }
        }

        /// <summary>
        /// Backs ShopContext.selectedEntity. It checks only whether index 17 is present, not which
        /// item an entity describes.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> Selected {
            get {
                if (_matcherSelected == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.Selected);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherSelected = matcher;
                }

                return _matcherSelected;
            }
        }

        public static Entitas.IMatcher<ShopEntity> ShopAnySelectedListener {
            get {
                if (_matcherShopAnySelectedListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopAnySelectedListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopAnySelectedListener = matcher;
                }

                return _matcherShopAnySelectedListener;
            }
        }

        public static Entitas.IMatcher<ShopEntity> ShopAnySelectedRemovedListener {
            get {
                if (_matcherShopAnySelectedRemovedListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopAnySelectedRemovedListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopAnySelectedRemovedListener = matcher;
                }

                return _matcherShopAnySelectedRemovedListener;
            }
        }

        public static Entitas.IMatcher<ShopEntity> ShopAnyUiHandlerListener {
            get {
                if (_matcherShopAnyUiHandlerListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopAnyUiHandlerListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopAnyUiHandlerListener = matcher;
                }

                return _matcherShopAnyUiHandlerListener;
            }
        }

        public static Entitas.IMatcher<ShopEntity> ShopDestroyedListener {
            get {
                if (_matcherShopDestroyedListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopDestroyedListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopDestroyedListener = matcher;
                }

                return _matcherShopDestroyedListener;
            }
        }

        /// <summary>
        /// Matches index 22. ShopItemId (23) is separate, so an entity with an id but no data does
        /// not match here.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> ShopItemData {
            get {
                if (_matcherShopItemData == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopItemData);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopItemData = matcher;
                }

                return _matcherShopItemData;
            }
        }

        public static Entitas.IMatcher<ShopEntity> ShopItemId {
            get {
                if (_matcherShopItemId == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopItemId);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopItemId = matcher;
                }

                return _matcherShopItemId;
            }
        }

        public static Entitas.IMatcher<ShopEntity> ShopPrice {
            get {
                if (_matcherShopPrice == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopPrice);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopPrice = matcher;
                }

                return _matcherShopPrice;
            }
        }

        public static Entitas.IMatcher<ShopEntity> ShopPriceListener {
            get {
                if (_matcherShopPriceListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopPriceListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopPriceListener = matcher;
                }

                return _matcherShopPriceListener;
            }
        }

        public static Entitas.IMatcher<ShopEntity> ShopTimeRemainingListener {
            get {
                if (_matcherShopTimeRemainingListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopTimeRemainingListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopTimeRemainingListener = matcher;
                }

                return _matcherShopTimeRemainingListener;
            }
        }

        public static Entitas.IMatcher<ShopEntity> ShopTimeRemainingRemovedListener {
            get {
                if (_matcherShopTimeRemainingRemovedListener == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.ShopTimeRemainingRemovedListener);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherShopTimeRemainingRemovedListener = matcher;
                }

                return _matcherShopTimeRemainingRemovedListener;
            }
        }

        public static Entitas.IMatcher<ShopEntity> TimeRemaining {
            get {
                if (_matcherTimeRemaining == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.TimeRemaining);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherTimeRemaining = matcher;
                }

                return _matcherTimeRemaining;
            }
        }

        public static Entitas.IMatcher<ShopEntity> UiHandler {
            get {
                if (_matcherUiHandler == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.UiHandler);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherUiHandler = matcher;
                }

                return _matcherUiHandler;
            }
        }

        /// <summary>
        /// Highest index, 30, which is one below TotalComponents.
        /// </summary>
        public static Entitas.IMatcher<ShopEntity> View {
            get {
                if (_matcherView == null) {
                    var matcher = (Entitas.Matcher<ShopEntity>)Entitas.Matcher<ShopEntity>.AllOf(ShopComponentsLookup.View);
                    matcher.componentNames = ShopComponentsLookup.componentNames;
                    _matcherView = matcher;
                }

                return _matcherView;
            }
        }

        /// <summary>
        /// Unlike the properties above, these helpers build a new matcher on every call and do not
        /// set componentNames, so their results are neither cached nor labelled.
        /// </summary>
        public static Entitas.IAllOfMatcher<ShopEntity> AllOf(params int[] indices) {
            return Entitas.Matcher<ShopEntity>.AllOf(indices);
        }

        /// <summary>
        /// Combines matchers rather than raw indices, and an entity must satisfy all of them. For
        /// example, AllOf(ShopMatcher.ShopItemId, ShopMatcher.ShopPrice) requires both index 23 and
        /// index 24.
        /// </summary>
        public static Entitas.IAllOfMatcher<ShopEntity> AllOf(params Entitas.IMatcher<ShopEntity>[] matchers) {
            return Entitas.Matcher<ShopEntity>.AllOf(matchers);
        }

        /// <summary>
        /// Matches an entity that has at least one of the given indices. For example,
        /// AnyOf(ShopComponentsLookup.FreeCoins, ShopComponentsLookup.FreeGems) matches entities
        /// with index 8, index 9 or both.
        /// </summary>
        public static Entitas.IAnyOfMatcher<ShopEntity> AnyOf(params int[] indices) {
            return Entitas.Matcher<ShopEntity>.AnyOf(indices);
        }

        /// <summary>
        /// Matcher form of AnyOf: an entity passes if it satisfies any one of the given matchers.
        /// </summary>
        public static Entitas.IAnyOfMatcher<ShopEntity> AnyOf(params Entitas.IMatcher<ShopEntity>[] matchers) {
            return Entitas.Matcher<ShopEntity>.AnyOf(matchers);
        }
    }

    /// <summary>
    /// Entity context for shop data. Component storage, groups and entity creation for ShopEntity
    /// all run through the Entitas base class.
    /// </summary>
    public sealed class ShopContext : Entitas.Context<ShopEntity> {

        /// <summary>
        /// Base arguments in order: the component count (31), a starting creation index of 0,
        /// naming info for debugging, a reference-counting factory for each entity, and the factory
        /// that makes each new ShopEntity.
        /// </summary>
        public ShopContext() : base(
ShopComponentsLookup.TotalComponents,
0,
new Entitas.ContextInfo(
            "Shop",
            ShopComponentsLookup.componentNames,
            ShopComponentsLookup.componentTypes
        ),
(Entitas.IEntity entity) => new Entitas.SafeAERC(entity),
() => new ShopEntity()) { }
        /// <summary>
        /// Returns the one entity in the FreeChest group, or null when there is none.
        /// GetSingleEntity throws if two or more entities have FreeChest, so FreeChest must stay on
        /// at most one entity.
        /// </summary>
        public ShopEntity freeChestEntity { get { return GetGroup(ShopMatcher.FreeChest).GetSingleEntity(); } }

        /// Returns whether FreeChest is set for the freeChestEntity.
        /// Sets FreeChest for the freeChestEntity.

        public bool isFreeChest {
            // The flag counts as present whenever the entity exists. FreeChest added to some other
            // entity elsewhere therefore also makes this true.
            get { return freeChestEntity != null; }
            set {
                // Read once, so the comparison and the Destroy call below act on the same entity.
                var entity = freeChestEntity;
                // Does nothing when the requested state already holds. Setting true with an entity
                // present, or false with none, leaves the context unchanged.
                if (value != (entity != null)) {
                    if (value) {
                        // Turning the flag on makes a new entity just for this component rather
                        // than adding it to an existing one.
                        CreateEntity().isFreeChest = true;
                    } else {
                        // Turning the flag off destroys the whole entity, not just the component,
                        // so any other components placed on that entity are lost with it.
                        entity.Destroy();
                    }
                }
            }
        }

        /// <summary>
        /// Same single-entity lookup as freeChestEntity, over the FreeCoins group; two FreeCoins
        /// entities would make this getter throw.
        /// </summary>
        public ShopEntity freeCoinsEntity { get { return GetGroup(ShopMatcher.FreeCoins).GetSingleEntity(); } }

        /// Returns whether FreeCoins is set for the freeCoinsEntity.
        /// Sets FreeCoins for the freeCoinsEntity.

        public bool isFreeCoins {
            // Goes through freeCoinsEntity, so it throws in the same case, when more than one
            // entity has FreeCoins.
            get { return freeCoinsEntity != null; }
            set {
                var entity = freeCoinsEntity;
                // Example: with no FreeCoins entity, assigning true passes this test (true differs
                // from false) and creates one; a second true then finds that entity and stops
                // here.
                if (value != (entity != null)) {
                    if (value) {
                        // The new entity's only component is FreeCoins, so destroying it later
                        // removes nothing else.
                        CreateEntity().isFreeCoins = true;
                    } else {
                        // Reached only when an entity exists, so entity is not null here.
                        entity.Destroy();
                    }
                }
            }
        }

        /// <summary>
        /// Single-entity lookup over the FreeGems group, returning null when empty and throwing
        /// when more than one entity matches.
        /// </summary>
        public ShopEntity freeGemsEntity { get { return GetGroup(ShopMatcher.FreeGems).GetSingleEntity(); } }

        /// Returns whether FreeGems is set for the freeGemsEntity.
        /// Sets FreeGems for the freeGemsEntity.

        public bool isFreeGems {
            get { return freeGemsEntity != null; }
            set {
                var entity = freeGemsEntity;
                // Acts only when the requested state differs from whether a FreeGems entity
                // currently exists.
                if (value != (entity != null)) {
                    if (value) {
                        // Creates a dedicated entity holding FreeGems, keeping the at-most-one
                        // rule as long as FreeGems is only set through this property.
                        CreateEntity().isFreeGems = true;
                    } else {
                        // Removes FreeGems by destroying its entity, together with anything else
                        // attached to it.
                        entity.Destroy();
                    }
                }
            }
        }

        /// <summary>
        /// At most one entity may carry Selected. Adding Selected to a second entity without
        /// clearing the first makes this getter, and isSelected, throw.
        /// </summary>
        public ShopEntity selectedEntity { get { return GetGroup(ShopMatcher.Selected).GetSingleEntity(); } }

        /// Returns whether Selected is set for the selectedEntity.
        /// Sets Selected for the selectedEntity.

        public bool isSelected {
            // True whenever any single entity has Selected, whether it was created by this setter
            // or elsewhere.
            get { return selectedEntity != null; }
            set {
                var entity = selectedEntity;
                // Setting true while something is already selected leaves the current selection in
                // place and does not create a second entity.
                if (value != (entity != null)) {
                    if (value) {
                        // Selecting through this property creates a fresh entity carrying only
                        // Selected, not a mark on an existing item entity.
                        CreateEntity().isSelected = true;
                    } else {
                        // Clearing the selection destroys the selected entity itself. If Selected
                        // was put on an item entity rather than a dedicated one, that item entity
                        // goes too.
                        entity.Destroy();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Marks component classes for the Shop context in Entitas code generation. The name passed to
    /// the base is the same one used in ShopContext's ContextInfo.
    /// </summary>
    public sealed class ShopAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {
        /// <summary>
        /// The fixed name "Shop" is the only data the attribute carries.
        /// </summary>
        public ShopAttribute() : base("Shop") {
        }
    }
