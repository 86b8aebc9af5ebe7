/*
 * Provides one cached single-component Entitas matcher for each MetaEntity component, plus helpers
 * that pass straight through to the library's AllOf and AnyOf factories. Each property builds its
 * matcher the first time it is read, from the component's index in MetaComponentsLookup. It then
 * attaches the lookup's name table, stores the matcher in its own static field and returns that
 * same instance on every later read. Those static fields are the class's only state, and every
 * caller in the process shares them. Queries that need several components are built by passing
 * these cached matchers, or raw indices, to the helpers at the end, which create a new matcher on
 * every call.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Every member is static, so an instance of this class would carry no state; callers go through
/// the type name, as in MetaMatcher.Coins.
/// </summary>
public sealed class MetaMatcher {

    /// <summary>
    /// Each backing field starts null and is filled by its property on the first read, so null only
    /// means the matcher has not been built yet; a field set back to null would just be rebuilt on
    /// the next read.
    /// </summary>
    static Entitas.IMatcher<MetaEntity> _matcherActive;
    static Entitas.IMatcher<MetaEntity> _matcherActualInteger;
    static Entitas.IMatcher<MetaEntity> _matcherAdsRequested;
    static Entitas.IMatcher<MetaEntity> _matcherAdsResult;
    static Entitas.IMatcher<MetaEntity> _matcherAdsResultListener;
    static Entitas.IMatcher<MetaEntity> _matcherAllCardsReceived;
    static Entitas.IMatcher<MetaEntity> _matcherAnyAllCardsReceivedListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyChestContentListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyChestStateListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyCoinsListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyGemsListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyMusicListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyNotificationListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyOpeningChestListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyOpeningChestRemovedListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnySoundsListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyStartOpenChestListener;
    static Entitas.IMatcher<MetaEntity> _matcherAnyVibrationListener;
    static Entitas.IMatcher<MetaEntity> _matcherAsset;
    static Entitas.IMatcher<MetaEntity> _matcherAssetLoaded;
    static Entitas.IMatcher<MetaEntity> _matcherChestBoostPopupForced;
    static Entitas.IMatcher<MetaEntity> _matcherChestCardQuantity;
    static Entitas.IMatcher<MetaEntity> _matcherChestContent;
    static Entitas.IMatcher<MetaEntity> _matcherChestHangarState;
    static Entitas.IMatcher<MetaEntity> _matcherChestHangarStateListener;
    static Entitas.IMatcher<MetaEntity> _matcherChestsGiveInfo;
    static Entitas.IMatcher<MetaEntity> _matcherChestState;
    static Entitas.IMatcher<MetaEntity> _matcherCoins;
    static Entitas.IMatcher<MetaEntity> _matcherCurrencyAnalyticsEarn;
    static Entitas.IMatcher<MetaEntity> _matcherCurrencyAnalyticsSpend;
    static Entitas.IMatcher<MetaEntity> _matcherDestroyed;
    static Entitas.IMatcher<MetaEntity> _matcherGems;
    static Entitas.IMatcher<MetaEntity> _matcherInteger;
    static Entitas.IMatcher<MetaEntity> _matcherIntegerDynamicChangeValue;
    static Entitas.IMatcher<MetaEntity> _matcherLeague;
    static Entitas.IMatcher<MetaEntity> _matcherMetaActiveListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaActiveRemovedListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaActualIntegerListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaAnyUiHandlerListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaChestCardQuantityListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaDestroyedListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaIntegerListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaNewListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaNewRemovedListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaParentListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaTimeRemainingListener;
    static Entitas.IMatcher<MetaEntity> _matcherMetaTimeRemainingRemovedListener;
    static Entitas.IMatcher<MetaEntity> _matcherMusic;
    static Entitas.IMatcher<MetaEntity> _matcherNew;
    static Entitas.IMatcher<MetaEntity> _matcherNotification;
    static Entitas.IMatcher<MetaEntity> _matcherOpeningChest;
    static Entitas.IMatcher<MetaEntity> _matcherParent;
    static Entitas.IMatcher<MetaEntity> _matcherPersisted;
    static Entitas.IMatcher<MetaEntity> _matcherRank;
    static Entitas.IMatcher<MetaEntity> _matcherReplaced;
    static Entitas.IMatcher<MetaEntity> _matcherResultScreenChest;
    static Entitas.IMatcher<MetaEntity> _matcherSettingsType;
    static Entitas.IMatcher<MetaEntity> _matcherSiblingIndex;
    static Entitas.IMatcher<MetaEntity> _matcherSiblingIndexListener;
    static Entitas.IMatcher<MetaEntity> _matcherSounds;
    static Entitas.IMatcher<MetaEntity> _matcherStartOpenChest;
    static Entitas.IMatcher<MetaEntity> _matcherTargetOpenedScreen;
    static Entitas.IMatcher<MetaEntity> _matcherTimeRemaining;
    static Entitas.IMatcher<MetaEntity> _matcherUiHandler;
    static Entitas.IMatcher<MetaEntity> _matcherVibration;
    static Entitas.IMatcher<MetaEntity> _matcherView;

    /// <summary>
    /// Matches every entity that holds the Active component, whatever other components it also
    /// holds, because AllOf with one index tests only that index.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Active {
        get {
            // The null check runs on every read, but the construction and the name assignment run
            // only on the first read, so later reads cost one comparison and a field load.
            if (_matcherActive == null) {
                // The cast is needed because AllOf is declared to return the IAllOfMatcher
                // interface, which does not expose componentNames, while the concrete
                // Matcher<MetaEntity> does.
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Active);
                // With the name table attached, the matcher's text form can show component names
                // instead of bare index numbers, which makes group and error output readable.
                matcher.componentNames = MetaComponentsLookup.componentNames;
                // The field is assigned only after the names are set, so a later read never gets a
                // matcher that lacks them.
                _matcherActive = matcher;
            }

            // Returns the same object on every read, so any code that compares matchers or uses
            // them as keys sees exactly one instance for this component.
            return _matcherActive;
        }
    }

    /// <summary>
    /// Same lazy build as Active, keyed on the ActualInteger index; see Active for why the cast and
    /// the name table are needed.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ActualInteger {
        get {
            if (_matcherActualInteger == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ActualInteger);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherActualInteger = matcher;
            }

            return _matcherActualInteger;
        }
    }

    /// <summary>
    /// Matches entities that hold AdsRequested, including ones that also hold AdsResult, since
    /// AllOf ignores components it was not given.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AdsRequested {
        get {
            if (_matcherAdsRequested == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AdsRequested);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAdsRequested = matcher;
            }

            return _matcherAdsRequested;
        }
    }

    /// <summary>
    /// To require both AdsRequested and AdsResult, pass both cached matchers to the AllOf helper at
    /// the end rather than changing this one-index matcher.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AdsResult {
        get {
            if (_matcherAdsResult == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AdsResult);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAdsResult = matcher;
            }

            return _matcherAdsResult;
        }
    }

    /// <summary>
    /// Tests only the AdsResultListener index, so an entity that holds AdsResult but not this
    /// component is not matched.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AdsResultListener {
        get {
            if (_matcherAdsResultListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AdsResultListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAdsResultListener = matcher;
            }

            return _matcherAdsResultListener;
        }
    }

    /// <summary>
    /// AllCardsReceived gets its own field and its own single-index matcher; it has no link to
    /// AnyAllCardsReceivedListener below.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AllCardsReceived {
        get {
            if (_matcherAllCardsReceived == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AllCardsReceived);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAllCardsReceived = matcher;
            }

            return _matcherAllCardsReceived;
        }
    }

    /// <summary>
    /// Built from the AnyAllCardsReceivedListener index alone, so an entity must hold that exact
    /// component to match.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyAllCardsReceivedListener {
        get {
            if (_matcherAnyAllCardsReceivedListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyAllCardsReceivedListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyAllCardsReceivedListener = matcher;
            }

            return _matcherAnyAllCardsReceivedListener;
        }
    }

    /// <summary>
    /// Like the other listener matchers, this one is built once on first read and then shared by
    /// every caller that reads the property.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyChestContentListener {
        get {
            if (_matcherAnyChestContentListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyChestContentListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyChestContentListener = matcher;
            }

            return _matcherAnyChestContentListener;
        }
    }

    /// <summary>
    /// Matches holders of AnyChestStateListener; to also require ChestState, combine the two cached
    /// matchers through AllOf.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyChestStateListener {
        get {
            if (_matcherAnyChestStateListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyChestStateListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyChestStateListener = matcher;
            }

            return _matcherAnyChestStateListener;
        }
    }

    /// <summary>
    /// For an entity that holds several listener components, this matcher and the other listener
    /// matchers each match it independently, because each tests one index.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyCoinsListener {
        get {
            if (_matcherAnyCoinsListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyCoinsListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyCoinsListener = matcher;
            }

            return _matcherAnyCoinsListener;
        }
    }

    /// <summary>
    /// Single-index matcher for AnyGemsListener; reading it for the first time is the only step
    /// that allocates.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyGemsListener {
        get {
            if (_matcherAnyGemsListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyGemsListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyGemsListener = matcher;
            }

            return _matcherAnyGemsListener;
        }
    }

    /// <summary>
    /// Tests only the AnyMusicListener index; it stays separate from the Music matcher further
    /// down.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyMusicListener {
        get {
            if (_matcherAnyMusicListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyMusicListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyMusicListener = matcher;
            }

            return _matcherAnyMusicListener;
        }
    }

    /// <summary>
    /// Built on the first read from the AnyNotificationListener index; reads after that return the
    /// cached object.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyNotificationListener {
        get {
            if (_matcherAnyNotificationListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyNotificationListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyNotificationListener = matcher;
            }

            return _matcherAnyNotificationListener;
        }
    }

    /// <summary>
    /// AnyOpeningChestListener and AnyOpeningChestRemovedListener each read their own lookup entry
    /// and keep their own cache field.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyOpeningChestListener {
        get {
            if (_matcherAnyOpeningChestListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyOpeningChestListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyOpeningChestListener = matcher;
            }

            return _matcherAnyOpeningChestListener;
        }
    }

    /// <summary>
    /// Matches holders of AnyOpeningChestRemovedListener whatever else they hold; use the AnyOf
    /// helper to match holders of either opening-chest listener.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyOpeningChestRemovedListener {
        get {
            if (_matcherAnyOpeningChestRemovedListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyOpeningChestRemovedListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyOpeningChestRemovedListener = matcher;
            }

            return _matcherAnyOpeningChestRemovedListener;
        }
    }

    /// <summary>
    /// Same pattern with the AnySoundsListener index; its name table is the lookup's shared
    /// componentNames array.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnySoundsListener {
        get {
            if (_matcherAnySoundsListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnySoundsListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnySoundsListener = matcher;
            }

            return _matcherAnySoundsListener;
        }
    }

    /// <summary>
    /// Built only for the AnyStartOpenChestListener index; the StartOpenChest matcher further down
    /// is a separate object.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyStartOpenChestListener {
        get {
            if (_matcherAnyStartOpenChestListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyStartOpenChestListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyStartOpenChestListener = matcher;
            }

            return _matcherAnyStartOpenChestListener;
        }
    }

    /// <summary>
    /// Single-index matcher for AnyVibrationListener; the null check protects the first build, and
    /// later reads skip it.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AnyVibrationListener {
        get {
            if (_matcherAnyVibrationListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AnyVibrationListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAnyVibrationListener = matcher;
            }

            return _matcherAnyVibrationListener;
        }
    }

    /// <summary>
    /// Matches entities that hold Asset. To find those still waiting to load, the library's NoneOf
    /// can be chained onto AllOf(Asset) with AssetLoaded, which leaves this cached matcher
    /// unchanged.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Asset);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    /// <summary>
    /// AssetLoaded gets its own matcher, so a query on AssetLoaded alone does not also require
    /// Asset.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AssetLoaded);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    /// <summary>
    /// Tests the ChestBoostPopupForced index only; like every property here it is built on first
    /// use.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ChestBoostPopupForced {
        get {
            if (_matcherChestBoostPopupForced == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ChestBoostPopupForced);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherChestBoostPopupForced = matcher;
            }

            return _matcherChestBoostPopupForced;
        }
    }

    /// <summary>
    /// Matches holders of ChestCardQuantity; an entity that holds only
    /// MetaChestCardQuantityListener does not match.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ChestCardQuantity {
        get {
            if (_matcherChestCardQuantity == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ChestCardQuantity);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherChestCardQuantity = matcher;
            }

            return _matcherChestCardQuantity;
        }
    }

    /// <summary>
    /// Built from the ChestContent index; AllOf(ChestContent, ChestState) through the helper would
    /// require both components.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ChestContent {
        get {
            if (_matcherChestContent == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ChestContent);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherChestContent = matcher;
            }

            return _matcherChestContent;
        }
    }

    /// <summary>
    /// ChestHangarState and ChestHangarStateListener below are separate cached matchers built from
    /// separate lookup entries.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ChestHangarState {
        get {
            if (_matcherChestHangarState == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ChestHangarState);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherChestHangarState = matcher;
            }

            return _matcherChestHangarState;
        }
    }

    /// <summary>
    /// Tests only ChestHangarStateListener; reading it never builds the ChestHangarState matcher.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ChestHangarStateListener {
        get {
            if (_matcherChestHangarStateListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ChestHangarStateListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherChestHangarStateListener = matcher;
            }

            return _matcherChestHangarStateListener;
        }
    }

    /// <summary>
    /// Same lazy, cached single-index build, here for ChestsGiveInfo.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ChestsGiveInfo {
        get {
            if (_matcherChestsGiveInfo == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ChestsGiveInfo);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherChestsGiveInfo = matcher;
            }

            return _matcherChestsGiveInfo;
        }
    }

    /// <summary>
    /// Matches every entity that holds ChestState, whatever its other components.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ChestState {
        get {
            if (_matcherChestState == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ChestState);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherChestState = matcher;
            }

            return _matcherChestState;
        }
    }

    /// <summary>
    /// Combine with other matchers through the helpers at the end; for example, AllOf(Coins,
    /// Persisted) matches only entities that hold both components.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Coins {
        get {
            if (_matcherCoins == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Coins);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherCoins = matcher;
            }

            return _matcherCoins;
        }
    }

    /// <summary>
    /// CurrencyAnalyticsEarn and CurrencyAnalyticsSpend are separate matchers; AnyOf with both
    /// matches an entity that holds either one.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> CurrencyAnalyticsEarn {
        get {
            if (_matcherCurrencyAnalyticsEarn == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.CurrencyAnalyticsEarn);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherCurrencyAnalyticsEarn = matcher;
            }

            return _matcherCurrencyAnalyticsEarn;
        }
    }

    /// <summary>
    /// Built from the CurrencyAnalyticsSpend index only, and then cached in its own static field.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> CurrencyAnalyticsSpend {
        get {
            if (_matcherCurrencyAnalyticsSpend == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.CurrencyAnalyticsSpend);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherCurrencyAnalyticsSpend = matcher;
            }

            return _matcherCurrencyAnalyticsSpend;
        }
    }

    /// <summary>
    /// Matches entities that hold Destroyed; a query that must skip them can chain the library's
    /// NoneOf with this component's index onto an AllOf matcher.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Destroyed);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    /// <summary>
    /// Matches holders of Gems; AnyOf(Coins, Gems) would match an entity that holds either currency
    /// component.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Gems {
        get {
            if (_matcherGems == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Gems);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherGems = matcher;
            }

            return _matcherGems;
        }
    }

    /// <summary>
    /// Tests the Integer index alone, so an entity that holds only ActualInteger or
    /// IntegerDynamicChangeValue does not match.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Integer {
        get {
            if (_matcherInteger == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Integer);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherInteger = matcher;
            }

            return _matcherInteger;
        }
    }

    /// <summary>
    /// Single-index matcher for IntegerDynamicChangeValue, built on first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> IntegerDynamicChangeValue {
        get {
            if (_matcherIntegerDynamicChangeValue == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.IntegerDynamicChangeValue);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherIntegerDynamicChangeValue = matcher;
            }

            return _matcherIntegerDynamicChangeValue;
        }
    }

    /// <summary>
    /// Same cached pattern for the League index.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> League {
        get {
            if (_matcherLeague == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.League);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherLeague = matcher;
            }

            return _matcherLeague;
        }
    }

    /// <summary>
    /// Tests only MetaActiveListener, and it is unrelated to the Active matcher unless the two are
    /// combined through AllOf or AnyOf.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaActiveListener {
        get {
            if (_matcherMetaActiveListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaActiveListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaActiveListener = matcher;
            }

            return _matcherMetaActiveListener;
        }
    }

    /// <summary>
    /// Has its own field and lookup entry, separate from MetaActiveListener, and is built
    /// independently on its first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaActiveRemovedListener {
        get {
            if (_matcherMetaActiveRemovedListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaActiveRemovedListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaActiveRemovedListener = matcher;
            }

            return _matcherMetaActiveRemovedListener;
        }
    }

    /// <summary>
    /// Matches holders of MetaActualIntegerListener only; the ActualInteger component itself is not
    /// required.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaActualIntegerListener {
        get {
            if (_matcherMetaActualIntegerListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaActualIntegerListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaActualIntegerListener = matcher;
            }

            return _matcherMetaActualIntegerListener;
        }
    }

    /// <summary>
    /// Built from the MetaAnyUiHandlerListener index; the UiHandler matcher further down is a
    /// separate object.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaAnyUiHandlerListener {
        get {
            if (_matcherMetaAnyUiHandlerListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaAnyUiHandlerListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaAnyUiHandlerListener = matcher;
            }

            return _matcherMetaAnyUiHandlerListener;
        }
    }

    /// <summary>
    /// Single-index matcher for MetaChestCardQuantityListener, built once and then shared.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaChestCardQuantityListener {
        get {
            if (_matcherMetaChestCardQuantityListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaChestCardQuantityListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaChestCardQuantityListener = matcher;
            }

            return _matcherMetaChestCardQuantityListener;
        }
    }

    /// <summary>
    /// Tests the MetaDestroyedListener index alone; entities that hold Destroyed but not this
    /// component are not matched.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaDestroyedListener {
        get {
            if (_matcherMetaDestroyedListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaDestroyedListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaDestroyedListener = matcher;
            }

            return _matcherMetaDestroyedListener;
        }
    }

    /// <summary>
    /// Same lazy build for MetaIntegerListener; the cast and the name assignment run only on the
    /// first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaIntegerListener {
        get {
            if (_matcherMetaIntegerListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaIntegerListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaIntegerListener = matcher;
            }

            return _matcherMetaIntegerListener;
        }
    }

    /// <summary>
    /// MetaNewListener and MetaNewRemovedListener each get their own cached matcher from their own
    /// lookup entry.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaNewListener {
        get {
            if (_matcherMetaNewListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaNewListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaNewListener = matcher;
            }

            return _matcherMetaNewListener;
        }
    }

    /// <summary>
    /// Matches holders of MetaNewRemovedListener whatever else they hold.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaNewRemovedListener {
        get {
            if (_matcherMetaNewRemovedListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaNewRemovedListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaNewRemovedListener = matcher;
            }

            return _matcherMetaNewRemovedListener;
        }
    }

    /// <summary>
    /// Tests only MetaParentListener; the Parent component is not required for a match.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaParentListener {
        get {
            if (_matcherMetaParentListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaParentListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaParentListener = matcher;
            }

            return _matcherMetaParentListener;
        }
    }

    /// <summary>
    /// Single-index matcher for MetaTimeRemainingListener, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaTimeRemainingListener {
        get {
            if (_matcherMetaTimeRemainingListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaTimeRemainingListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaTimeRemainingListener = matcher;
            }

            return _matcherMetaTimeRemainingListener;
        }
    }

    /// <summary>
    /// Kept separate from MetaTimeRemainingListener; AnyOf with both matches holders of either one.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MetaTimeRemainingRemovedListener {
        get {
            if (_matcherMetaTimeRemainingRemovedListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MetaTimeRemainingRemovedListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMetaTimeRemainingRemovedListener = matcher;
            }

            return _matcherMetaTimeRemainingRemovedListener;
        }
    }

    /// <summary>
    /// Matches entities that hold Music; the AnyMusicListener matcher above is unrelated to this
    /// one.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Music {
        get {
            if (_matcherMusic == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Music);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMusic = matcher;
            }

            return _matcherMusic;
        }
    }

    /// <summary>
    /// Tests the New index alone; it is built once and then shared by every caller.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> New {
        get {
            if (_matcherNew == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.New);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherNew = matcher;
            }

            return _matcherNew;
        }
    }

    /// <summary>
    /// Matches holders of Notification whatever their other components.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Notification {
        get {
            if (_matcherNotification == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Notification);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherNotification = matcher;
            }

            return _matcherNotification;
        }
    }

    /// <summary>
    /// Single-index matcher for OpeningChest; AllOf(OpeningChest, TimeRemaining) through the helper
    /// would require both components.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> OpeningChest {
        get {
            if (_matcherOpeningChest == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.OpeningChest);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherOpeningChest = matcher;
            }

            return _matcherOpeningChest;
        }
    }

    /// <summary>
    /// Matches entities that hold Parent; for holders of both Parent and SiblingIndex, combine the
    /// two cached matchers with AllOf.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Parent);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    /// <summary>
    /// Matches entities that hold Persisted; pairing it with another cached matcher in AllOf
    /// narrows the result to entities that hold both.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Persisted {
        get {
            if (_matcherPersisted == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Persisted);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherPersisted = matcher;
            }

            return _matcherPersisted;
        }
    }

    /// <summary>
    /// Same cached single-index build for the Rank index.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Rank {
        get {
            if (_matcherRank == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Rank);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherRank = matcher;
            }

            return _matcherRank;
        }
    }

    /// <summary>
    /// Tests only the Replaced index and is built on first use.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Replaced {
        get {
            if (_matcherReplaced == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Replaced);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherReplaced = matcher;
            }

            return _matcherReplaced;
        }
    }

    /// <summary>
    /// Single-index matcher for ResultScreenChest, shared by every caller after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ResultScreenChest {
        get {
            if (_matcherResultScreenChest == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ResultScreenChest);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherResultScreenChest = matcher;
            }

            return _matcherResultScreenChest;
        }
    }

    /// <summary>
    /// Matches holders of SettingsType whatever else they hold.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> SettingsType {
        get {
            if (_matcherSettingsType == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.SettingsType);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherSettingsType = matcher;
            }

            return _matcherSettingsType;
        }
    }

    /// <summary>
    /// SiblingIndex and SiblingIndexListener are separate cached matchers, so each can be queried
    /// on its own.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> SiblingIndex {
        get {
            if (_matcherSiblingIndex == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.SiblingIndex);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherSiblingIndex = matcher;
            }

            return _matcherSiblingIndex;
        }
    }

    /// <summary>
    /// Tests only SiblingIndexListener; an entity that holds SiblingIndex alone is not matched.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> SiblingIndexListener {
        get {
            if (_matcherSiblingIndexListener == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.SiblingIndexListener);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherSiblingIndexListener = matcher;
            }

            return _matcherSiblingIndexListener;
        }
    }

    /// <summary>
    /// Matches holders of Sounds; the AnySoundsListener matcher above is a different object.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Sounds {
        get {
            if (_matcherSounds == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Sounds);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherSounds = matcher;
            }

            return _matcherSounds;
        }
    }

    /// <summary>
    /// Built from the StartOpenChest index; a query on it does not pick up holders of
    /// AnyStartOpenChestListener.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> StartOpenChest {
        get {
            if (_matcherStartOpenChest == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.StartOpenChest);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherStartOpenChest = matcher;
            }

            return _matcherStartOpenChest;
        }
    }

    /// <summary>
    /// Same cached pattern for TargetOpenedScreen.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> TargetOpenedScreen {
        get {
            if (_matcherTargetOpenedScreen == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.TargetOpenedScreen);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherTargetOpenedScreen = matcher;
            }

            return _matcherTargetOpenedScreen;
        }
    }

    /// <summary>
    /// Matches entities that hold TimeRemaining, with or without the listener components named
    /// after it.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> TimeRemaining {
        get {
            if (_matcherTimeRemaining == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.TimeRemaining);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherTimeRemaining = matcher;
            }

            return _matcherTimeRemaining;
        }
    }

    /// <summary>
    /// Single-index matcher for UiHandler, built once and then reused.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> UiHandler {
        get {
            if (_matcherUiHandler == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.UiHandler);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherUiHandler = matcher;
            }

            return _matcherUiHandler;
        }
    }

    /// <summary>
    /// Matches holders of Vibration; it is independent of AnyVibrationListener.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> Vibration {
        get {
            if (_matcherVibration == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.Vibration);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherVibration = matcher;
            }

            return _matcherVibration;
        }
    }

    /// <summary>
    /// Matches every entity that holds View; like the others, it is built on the first read and
    /// cached in its own field.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.View);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }

    /// <summary>
    /// Builds a new matcher from raw component indices on every call, with no cache and no name
    /// table, so its text form shows numbers; for example, AllOf(MetaComponentsLookup.Coins,
    /// MetaComponentsLookup.Gems) requires both components.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<MetaEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges the indices of the given matchers, so AllOf(Coins, Persisted) matches only entities
    /// that hold both; the result is a new object on every call, so keep a reference to it if it is
    /// needed more than once.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> AllOf(params Entitas.IMatcher<MetaEntity>[] matchers) {
        return Entitas.Matcher<MetaEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities that hold at least one of the listed indices; with the Coins and Gems
    /// indices, an entity that holds only Gems matches.
    /// </summary>
    public static Entitas.IAnyOfMatcher<MetaEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<MetaEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Merges the given matchers into an any-of query; the returned IAnyOfMatcher can be narrowed
    /// further with the library's NoneOf, and, like the other helpers, it is never cached.
    /// </summary>
    public static Entitas.IAnyOfMatcher<MetaEntity> AnyOf(params Entitas.IMatcher<MetaEntity>[] matchers) {
        return Entitas.Matcher<MetaEntity>.AnyOf(matchers);
    }
}
