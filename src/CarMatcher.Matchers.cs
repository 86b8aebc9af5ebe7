public sealed partial class CarMatcher {

    /// <summary>
    /// Cached matcher for the AbsorbingShield index. It stays null until the property below is
    /// first read, and after that every read returns this one instance.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherAbsorbingShield;

    /// <summary>
    /// Returns a matcher that accepts any car entity owning the AbsorbingShield component, whatever
    /// other components it also has. The instance is built once and then shared by all callers.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> AbsorbingShield {
        get {
            // A null field is the only trigger for construction. This block therefore runs at most
            // once per field, as long as nothing sets the field back to null.
            if (_matcherAbsorbingShield == null) {
                // AllOf with one index requires just that single component. The cast to the
                // concrete Matcher class is needed because componentNames is set on that class and
                // is not available through the IMatcher interface.
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.AbsorbingShield);
                // Attaching the lookup's name table lets the matcher show component names instead
                // of bare indices when it is turned into text, for example in debug output. The
                // field receives the lookup's array reference, so every matcher here shares one
                // table.
                matcher.componentNames = CarComponentsLookup.componentNames;
                // The field is filled only after the name table is attached, so the instance
                // handed out from the cache is already fully set up.
                _matcherAbsorbingShield = matcher;
            }

            // Whether it was just built or taken from the cache, the same reference comes back, so
            // callers can keep it or compare it by reference.
            return _matcherAbsorbingShield;
        }
    }

    /// <summary>
    /// Same lazy caching as AbsorbingShield, but keyed on the AbsorbingShieldRemovedListener index.
    /// It is a separate component from AbsorbingShield, so matching one says nothing about whether
    /// an entity has the other.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherAbsorbingShieldRemovedListener;

    /// <summary>
    /// Selects entities that carry the AbsorbingShieldRemovedListener component. The test is for
    /// presence only; the listener's stored values are never inspected.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> AbsorbingShieldRemovedListener {
        get {
            if (_matcherAbsorbingShieldRemovedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.AbsorbingShieldRemovedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherAbsorbingShieldRemovedListener = matcher;
            }

            return _matcherAbsorbingShieldRemovedListener;
        }
    }

    /// <summary>
    /// Cached matcher for the Active index, created on first access.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherActive;

    /// <summary>
    /// Accepts entities that have the Active component. This index is separate from
    /// CarActiveListener and CarActiveRemovedListener, so those listeners need their own matchers.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Active {
        get {
            if (_matcherActive == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Active);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherActive = matcher;
            }

            return _matcherActive;
        }
    }

    /// <summary>
    /// Starts out null and is filled the first time AnyCarEnergyListener is read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherAnyCarEnergyListener;

    /// <summary>
    /// Matches entities that carry the AnyCarEnergyListener component. It checks only that the
    /// component is present, not what it holds, and it does not require CarEnergy.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> AnyCarEnergyListener {
        get {
            if (_matcherAnyCarEnergyListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.AnyCarEnergyListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherAnyCarEnergyListener = matcher;
            }

            return _matcherAnyCarEnergyListener;
        }
    }

    /// <summary>
    /// Lazily built matcher for the AnyCarTypeListener index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherAnyCarTypeListener;

    /// <summary>
    /// Accepts any entity with the AnyCarTypeListener component. To require CarType as well,
    /// combine the two matchers through CarMatcher.AllOf rather than changing this shared instance.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> AnyCarTypeListener {
        get {
            if (_matcherAnyCarTypeListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.AnyCarTypeListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherAnyCarTypeListener = matcher;
            }

            return _matcherAnyCarTypeListener;
        }
    }

    /// <summary>
    /// Cache slot for the AnyShieldRemovedListener matcher, null until first use.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherAnyShieldRemovedListener;

    /// <summary>
    /// Selects entities holding AnyShieldRemovedListener. This is a different index from
    /// AbsorbingShieldRemovedListener and HealingShieldRemovedListener, and the matcher does not
    /// imply either of them.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> AnyShieldRemovedListener {
        get {
            if (_matcherAnyShieldRemovedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.AnyShieldRemovedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherAnyShieldRemovedListener = matcher;
            }

            return _matcherAnyShieldRemovedListener;
        }
    }

    /// <summary>
    /// Holds the Asset matcher once it has been built.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherAsset;

    /// <summary>
    /// Matches entities that own the Asset component. AssetLoaded is a separate index, so this
    /// matcher also accepts entities whose asset component exists without AssetLoaded.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Asset);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    /// <summary>
    /// Filled on the first read of AssetLoaded and reused afterwards.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherAssetLoaded;

    /// <summary>
    /// Accepts entities with the AssetLoaded component. To require both Asset and AssetLoaded, pass
    /// both matchers to CarMatcher.AllOf.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.AssetLoaded);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    /// <summary>
    /// Lazily created matcher for the BodyPosition index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherBodyPosition;

    /// <summary>
    /// Matches entities carrying BodyPosition. Position, RelativePosition and BodyPosition each
    /// have their own index, so this matcher ignores the other two.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> BodyPosition {
        get {
            if (_matcherBodyPosition == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.BodyPosition);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherBodyPosition = matcher;
            }

            return _matcherBodyPosition;
        }
    }

    /// <summary>
    /// Cache for the BodyRotationRoot matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherBodyRotationRoot;

    /// <summary>
    /// Selects entities that have the BodyRotationRoot component. Only presence is checked, never
    /// the stored value.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> BodyRotationRoot {
        get {
            if (_matcherBodyRotationRoot == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.BodyRotationRoot);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherBodyRotationRoot = matcher;
            }

            return _matcherBodyRotationRoot;
        }
    }

    /// <summary>
    /// Null until Bot is first read, then holds the shared instance.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherBot;

    /// <summary>
    /// Accepts entities with the Bot component. Player has its own index, and nothing in this
    /// matcher stops an entity that has both from matching.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Bot {
        get {
            if (_matcherBot == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Bot);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherBot = matcher;
            }

            return _matcherBot;
        }
    }

    /// <summary>
    /// Cached matcher for the BotCooldown index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherBotCooldown;

    /// <summary>
    /// Matches entities that own BotCooldown, whether or not they also have Bot, because a
    /// single-index AllOf looks at that one component only.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> BotCooldown {
        get {
            if (_matcherBotCooldown == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.BotCooldown);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherBotCooldown = matcher;
            }

            return _matcherBotCooldown;
        }
    }

    /// <summary>
    /// Stores the CameraTarget matcher after it is first built.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCameraTarget;

    /// <summary>
    /// Accepts entities with the CameraTarget component. Any number of entities can match; the
    /// matcher itself does not enforce a single target.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CameraTarget {
        get {
            if (_matcherCameraTarget == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CameraTarget);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCameraTarget = matcher;
            }

            return _matcherCameraTarget;
        }
    }

    /// <summary>
    /// Lazily built matcher for the CarActiveListener index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarActiveListener;

    /// <summary>
    /// Matches entities that carry the CarActiveListener component, independent of whether Active
    /// is present.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarActiveListener {
        get {
            if (_matcherCarActiveListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarActiveListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarActiveListener = matcher;
            }

            return _matcherCarActiveListener;
        }
    }

    /// <summary>
    /// Cache for the CarActiveRemovedListener matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarActiveRemovedListener;

    /// <summary>
    /// Selects entities holding CarActiveRemovedListener. Its index differs from CarActiveListener,
    /// so an entity can match one without the other.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarActiveRemovedListener {
        get {
            if (_matcherCarActiveRemovedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarActiveRemovedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarActiveRemovedListener = matcher;
            }

            return _matcherCarActiveRemovedListener;
        }
    }

    /// <summary>
    /// Null until CarAnyFinishedListener is read, then reused.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarAnyFinishedListener;

    /// <summary>
    /// Accepts entities owning the CarAnyFinishedListener component. It does not require Finished
    /// on the same entity.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarAnyFinishedListener {
        get {
            if (_matcherCarAnyFinishedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarAnyFinishedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarAnyFinishedListener = matcher;
            }

            return _matcherCarAnyFinishedListener;
        }
    }

    /// <summary>
    /// Cached matcher for the CarAnyNameListener index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarAnyNameListener;

    /// <summary>
    /// Matches entities with the CarAnyNameListener component. It has a separate index from Name,
    /// so the listener alone is enough to match.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarAnyNameListener {
        get {
            if (_matcherCarAnyNameListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarAnyNameListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarAnyNameListener = matcher;
            }

            return _matcherCarAnyNameListener;
        }
    }

    /// <summary>
    /// Lazily built matcher for CarAnyPlaceListener.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarAnyPlaceListener;

    /// <summary>
    /// Selects entities carrying the CarAnyPlaceListener component, by presence only.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarAnyPlaceListener {
        get {
            if (_matcherCarAnyPlaceListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarAnyPlaceListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarAnyPlaceListener = matcher;
            }

            return _matcherCarAnyPlaceListener;
        }
    }

    /// <summary>
    /// Holds the CarAnyPlayerListener matcher after first use.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarAnyPlayerListener;

    /// <summary>
    /// Accepts entities with CarAnyPlayerListener, whether or not Player is present on the same
    /// entity.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarAnyPlayerListener {
        get {
            if (_matcherCarAnyPlayerListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarAnyPlayerListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarAnyPlayerListener = matcher;
            }

            return _matcherCarAnyPlayerListener;
        }
    }

    /// <summary>
    /// Cache for the CarAnySlotHandlerListener matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarAnySlotHandlerListener;

    /// <summary>
    /// Matches entities that own CarAnySlotHandlerListener. The removed-listener variant below uses
    /// a different index and has its own matcher.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarAnySlotHandlerListener {
        get {
            if (_matcherCarAnySlotHandlerListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarAnySlotHandlerListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarAnySlotHandlerListener = matcher;
            }

            return _matcherCarAnySlotHandlerListener;
        }
    }

    /// <summary>
    /// Null until CarAnySlotHandlerRemovedListener is first read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarAnySlotHandlerRemovedListener;

    /// <summary>
    /// Accepts entities holding the CarAnySlotHandlerRemovedListener component. To accept either
    /// slot-handler listener, combine this matcher with the one above through CarMatcher.AnyOf.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarAnySlotHandlerRemovedListener {
        get {
            if (_matcherCarAnySlotHandlerRemovedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarAnySlotHandlerRemovedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarAnySlotHandlerRemovedListener = matcher;
            }

            return _matcherCarAnySlotHandlerRemovedListener;
        }
    }

    /// <summary>
    /// Lazily created matcher for the CarAnyUiHandlerListener index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarAnyUiHandlerListener;

    /// <summary>
    /// Selects entities carrying CarAnyUiHandlerListener. UiHandler itself is not required.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarAnyUiHandlerListener {
        get {
            if (_matcherCarAnyUiHandlerListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarAnyUiHandlerListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarAnyUiHandlerListener = matcher;
            }

            return _matcherCarAnyUiHandlerListener;
        }
    }

    /// <summary>
    /// Cached matcher for CarAnyWaveNumberListener.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarAnyWaveNumberListener;

    /// <summary>
    /// Matches entities with the CarAnyWaveNumberListener component, checking only that it is
    /// present.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarAnyWaveNumberListener {
        get {
            if (_matcherCarAnyWaveNumberListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarAnyWaveNumberListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarAnyWaveNumberListener = matcher;
            }

            return _matcherCarAnyWaveNumberListener;
        }
    }

    /// <summary>
    /// Stores the CarCards matcher once it has been built.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarCards;

    /// <summary>
    /// Accepts entities owning CarCards. CarCards, CarCardsListener and CarCardsRemovedListener are
    /// three separate indices, and this matcher checks only the first.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarCards {
        get {
            if (_matcherCarCards == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarCards);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarCards = matcher;
            }

            return _matcherCarCards;
        }
    }

    /// <summary>
    /// Null until CarCardsListener is read, then shared.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarCardsListener;

    /// <summary>
    /// Matches entities with the CarCardsListener component, regardless of whether CarCards is
    /// present.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarCardsListener {
        get {
            if (_matcherCarCardsListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarCardsListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarCardsListener = matcher;
            }

            return _matcherCarCardsListener;
        }
    }

    /// <summary>
    /// Lazily built matcher for the CarCardsRemovedListener index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarCardsRemovedListener;

    /// <summary>
    /// Selects entities carrying CarCardsRemovedListener; values are not examined.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarCardsRemovedListener {
        get {
            if (_matcherCarCardsRemovedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarCardsRemovedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarCardsRemovedListener = matcher;
            }

            return _matcherCarCardsRemovedListener;
        }
    }

    /// <summary>
    /// Cache for the matcher on the Car index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCar;

    /// <summary>
    /// Accepts entities that have the Car component. All car entities share the CarEntity type, so
    /// this matcher narrows them by component, not by class.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Car {
        get {
            if (_matcherCar == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Car);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCar = matcher;
            }

            return _matcherCar;
        }
    }

    /// <summary>
    /// Cached matcher for the CarDamage index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarDamage;

    /// <summary>
    /// Matches entities holding CarDamage. CarDamageResistance is a different index and is not
    /// required here.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarDamage {
        get {
            if (_matcherCarDamage == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarDamage);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarDamage = matcher;
            }

            return _matcherCarDamage;
        }
    }

    /// <summary>
    /// Filled on the first read of CarDamageListener.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarDamageListener;

    /// <summary>
    /// Accepts entities with the CarDamageListener component, whether or not CarDamage is also
    /// present.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarDamageListener {
        get {
            if (_matcherCarDamageListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarDamageListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarDamageListener = matcher;
            }

            return _matcherCarDamageListener;
        }
    }

    /// <summary>
    /// Lazily created matcher for CarDamageResistance.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarDamageResistance;

    /// <summary>
    /// Selects entities that own CarDamageResistance. To require both damage and resistance,
    /// combine this matcher with CarDamage through CarMatcher.AllOf.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarDamageResistance {
        get {
            if (_matcherCarDamageResistance == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarDamageResistance);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarDamageResistance = matcher;
            }

            return _matcherCarDamageResistance;
        }
    }

    /// <summary>
    /// Null until CarDestroyedListener is first read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarDestroyedListener;

    /// <summary>
    /// Matches entities carrying CarDestroyedListener. It is independent of the Destroyed index
    /// further down.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarDestroyedListener {
        get {
            if (_matcherCarDestroyedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarDestroyedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarDestroyedListener = matcher;
            }

            return _matcherCarDestroyedListener;
        }
    }

    /// <summary>
    /// Cache for the CarEmitters matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarEmitters;

    /// <summary>
    /// Accepts entities with CarEmitters, by presence only.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarEmitters {
        get {
            if (_matcherCarEmitters == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarEmitters);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarEmitters = matcher;
            }

            return _matcherCarEmitters;
        }
    }

    /// <summary>
    /// Cached matcher for the CarEmittersListener index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarEmittersListener;

    /// <summary>
    /// Matches entities that hold CarEmittersListener; CarEmitters itself is not checked.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarEmittersListener {
        get {
            if (_matcherCarEmittersListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarEmittersListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarEmittersListener = matcher;
            }

            return _matcherCarEmittersListener;
        }
    }

    /// <summary>
    /// Lazily built matcher for CarEmittersRemovedListener.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarEmittersRemovedListener;

    /// <summary>
    /// Selects entities owning the CarEmittersRemovedListener component. Its index differs from
    /// CarEmittersListener.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarEmittersRemovedListener {
        get {
            if (_matcherCarEmittersRemovedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarEmittersRemovedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarEmittersRemovedListener = matcher;
            }

            return _matcherCarEmittersRemovedListener;
        }
    }

    /// <summary>
    /// Stores the CarEnergy matcher after first use.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarEnergy;

    /// <summary>
    /// Accepts entities with CarEnergy. EnergyBoost and EnergyConsumption use their own indices and
    /// are not implied.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarEnergy {
        get {
            if (_matcherCarEnergy == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarEnergy);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarEnergy = matcher;
            }

            return _matcherCarEnergy;
        }
    }

    /// <summary>
    /// Null until CarHealth is read, then shared.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarHealth;

    /// <summary>
    /// Matches entities carrying CarHealth. The health value stored in the component plays no part
    /// in the match.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarHealth {
        get {
            if (_matcherCarHealth == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarHealth);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarHealth = matcher;
            }

            return _matcherCarHealth;
        }
    }

    /// <summary>
    /// Cached matcher for the CarHealthListener index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarHealthListener;

    /// <summary>
    /// Accepts entities owning CarHealthListener, whether or not CarHealth is present.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarHealthListener {
        get {
            if (_matcherCarHealthListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarHealthListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarHealthListener = matcher;
            }

            return _matcherCarHealthListener;
        }
    }

    /// <summary>
    /// Lazily created matcher for CarImpulse.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarImpulse;

    /// <summary>
    /// Selects entities with the CarImpulse component, checking only its presence.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarImpulse {
        get {
            if (_matcherCarImpulse == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarImpulse);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarImpulse = matcher;
            }

            return _matcherCarImpulse;
        }
    }

    /// <summary>
    /// Cache for the CarImpulseListener matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarImpulseListener;

    /// <summary>
    /// Matches entities that hold CarImpulseListener; it has a separate index from CarImpulse.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarImpulseListener {
        get {
            if (_matcherCarImpulseListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarImpulseListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarImpulseListener = matcher;
            }

            return _matcherCarImpulseListener;
        }
    }

    /// <summary>
    /// Filled on the first read of CarLevelListener.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarLevelListener;

    /// <summary>
    /// Accepts entities with CarLevelListener. Level is a separate index further down and is not
    /// required.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarLevelListener {
        get {
            if (_matcherCarLevelListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarLevelListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarLevelListener = matcher;
            }

            return _matcherCarLevelListener;
        }
    }

    /// <summary>
    /// Null until CarLevelRemovedListener is first read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarLevelRemovedListener;

    /// <summary>
    /// Matches entities carrying CarLevelRemovedListener, independent of CarLevelListener.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarLevelRemovedListener {
        get {
            if (_matcherCarLevelRemovedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarLevelRemovedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarLevelRemovedListener = matcher;
            }

            return _matcherCarLevelRemovedListener;
        }
    }

    /// <summary>
    /// Cached matcher for the CarParentListener index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarParentListener;

    /// <summary>
    /// Selects entities owning CarParentListener, whether or not Parent is present.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarParentListener {
        get {
            if (_matcherCarParentListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarParentListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarParentListener = matcher;
            }

            return _matcherCarParentListener;
        }
    }

    /// <summary>
    /// Lazily built matcher for CarPhysics.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarPhysics;

    /// <summary>
    /// Accepts entities with the CarPhysics component. CarTorque and CarImpulse are not required
    /// alongside it.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarPhysics {
        get {
            if (_matcherCarPhysics == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarPhysics);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarPhysics = matcher;
            }

            return _matcherCarPhysics;
        }
    }

    /// <summary>
    /// Cache for the CarPhysicsListener matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarPhysicsListener;

    /// <summary>
    /// Matches entities holding CarPhysicsListener, by presence only.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarPhysicsListener {
        get {
            if (_matcherCarPhysicsListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarPhysicsListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarPhysicsListener = matcher;
            }

            return _matcherCarPhysicsListener;
        }
    }

    /// <summary>
    /// Stores the CarPositionListener matcher after it is built.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarPositionListener;

    /// <summary>
    /// Accepts entities with CarPositionListener. None of the Position, RelativePosition or
    /// BodyPosition components is required.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarPositionListener {
        get {
            if (_matcherCarPositionListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarPositionListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarPositionListener = matcher;
            }

            return _matcherCarPositionListener;
        }
    }

    /// <summary>
    /// Null until CarsCount is read, then shared.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarsCount;

    /// <summary>
    /// Matches entities carrying CarsCount. The count stored in the component is not inspected.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarsCount {
        get {
            if (_matcherCarsCount == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarsCount);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarsCount = matcher;
            }

            return _matcherCarsCount;
        }
    }

    /// <summary>
    /// Cached matcher for the CarSortingOrder index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarSortingOrder;

    /// <summary>
    /// Selects entities that own CarSortingOrder, regardless of the order value it holds.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarSortingOrder {
        get {
            if (_matcherCarSortingOrder == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarSortingOrder);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarSortingOrder = matcher;
            }

            return _matcherCarSortingOrder;
        }
    }

    /// <summary>
    /// Lazily created matcher for CarSortingOrderListener.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarSortingOrderListener;

    /// <summary>
    /// Accepts entities with CarSortingOrderListener, whether or not CarSortingOrder is present.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarSortingOrderListener {
        get {
            if (_matcherCarSortingOrderListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarSortingOrderListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarSortingOrderListener = matcher;
            }

            return _matcherCarSortingOrderListener;
        }
    }

    /// <summary>
    /// Cache for the CarTimeRemainingListener matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarTimeRemainingListener;

    /// <summary>
    /// Matches entities holding CarTimeRemainingListener. TimeRemaining has its own index and is
    /// not checked.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarTimeRemainingListener {
        get {
            if (_matcherCarTimeRemainingListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarTimeRemainingListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarTimeRemainingListener = matcher;
            }

            return _matcherCarTimeRemainingListener;
        }
    }

    /// <summary>
    /// Filled the first time CarTimeRemainingRemovedListener is read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarTimeRemainingRemovedListener;

    /// <summary>
    /// Accepts entities carrying CarTimeRemainingRemovedListener, independent of the non-removed
    /// listener above.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarTimeRemainingRemovedListener {
        get {
            if (_matcherCarTimeRemainingRemovedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarTimeRemainingRemovedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarTimeRemainingRemovedListener = matcher;
            }

            return _matcherCarTimeRemainingRemovedListener;
        }
    }

    /// <summary>
    /// Cached matcher for the CarTorque index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarTorque;

    /// <summary>
    /// Selects entities with CarTorque, checking only presence.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarTorque {
        get {
            if (_matcherCarTorque == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarTorque);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarTorque = matcher;
            }

            return _matcherCarTorque;
        }
    }

    /// <summary>
    /// Null until CarTorqueListener is first read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarTorqueListener;

    /// <summary>
    /// Matches entities that own CarTorqueListener, with or without CarTorque.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarTorqueListener {
        get {
            if (_matcherCarTorqueListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarTorqueListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarTorqueListener = matcher;
            }

            return _matcherCarTorqueListener;
        }
    }

    /// <summary>
    /// Lazily built matcher for CarType.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCarType;

    /// <summary>
    /// Accepts entities that have CarType. The type value inside is not compared, so every entity
    /// with the component matches.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CarType {
        get {
            if (_matcherCarType == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CarType);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCarType = matcher;
            }

            return _matcherCarType;
        }
    }

    /// <summary>
    /// Cache for the Culled matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCulled;

    /// <summary>
    /// Matches entities holding Culled. Offscreen and CullingData are separate indices and are not
    /// implied by this match.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Culled {
        get {
            if (_matcherCulled == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Culled);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCulled = matcher;
            }

            return _matcherCulled;
        }
    }

    /// <summary>
    /// Stores the CullingData matcher after first use.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherCullingData;

    /// <summary>
    /// Selects entities carrying CullingData, whether or not they are also Culled.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> CullingData {
        get {
            if (_matcherCullingData == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.CullingData);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherCullingData = matcher;
            }

            return _matcherCullingData;
        }
    }

    /// <summary>
    /// Null until Destroyed is read, then shared.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherDestroyed;

    /// <summary>
    /// Accepts entities with the Destroyed component. Entities that have CarDestroyedListener but
    /// not Destroyed do not match.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Destroyed);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    /// <summary>
    /// Cached matcher for the EnergyBoost index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherEnergyBoost;

    /// <summary>
    /// Matches entities owning EnergyBoost, by presence only.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> EnergyBoost {
        get {
            if (_matcherEnergyBoost == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.EnergyBoost);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherEnergyBoost = matcher;
            }

            return _matcherEnergyBoost;
        }
    }

    /// <summary>
    /// Lazily created matcher for EnergyConsumption.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherEnergyConsumption;

    /// <summary>
    /// Selects entities with EnergyConsumption. CarEnergy is not required alongside it.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> EnergyConsumption {
        get {
            if (_matcherEnergyConsumption == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.EnergyConsumption);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherEnergyConsumption = matcher;
            }

            return _matcherEnergyConsumption;
        }
    }

    /// <summary>
    /// Cache for the Finished matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherFinished;

    /// <summary>
    /// Accepts entities that have Finished. The CarAnyFinishedListener index is separate and is not
    /// checked.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Finished {
        get {
            if (_matcherFinished == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Finished);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherFinished = matcher;
            }

            return _matcherFinished;
        }
    }

    /// <summary>
    /// Filled on the first read of FlashImmortality.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherFlashImmortality;

    /// <summary>
    /// Matches entities carrying FlashImmortality, checking only presence.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> FlashImmortality {
        get {
            if (_matcherFlashImmortality == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.FlashImmortality);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherFlashImmortality = matcher;
            }

            return _matcherFlashImmortality;
        }
    }

    /// <summary>
    /// Cached matcher for the component index named Group.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherGroup;

    /// <summary>
    /// Returns a matcher for the Group component, not a collection of entities. Reading it only
    /// builds or returns this matcher.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Group {
        get {
            if (_matcherGroup == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Group);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherGroup = matcher;
            }

            return _matcherGroup;
        }
    }

    /// <summary>
    /// Null until HealingShield is first read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherHealingShield;

    /// <summary>
    /// Selects entities with HealingShield. It is independent of AbsorbingShield and Shield, each
    /// of which has its own index.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> HealingShield {
        get {
            if (_matcherHealingShield == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.HealingShield);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherHealingShield = matcher;
            }

            return _matcherHealingShield;
        }
    }

    /// <summary>
    /// Lazily built matcher for HealingShieldRemovedListener.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherHealingShieldRemovedListener;

    /// <summary>
    /// Accepts entities owning HealingShieldRemovedListener, whether or not HealingShield is
    /// present.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> HealingShieldRemovedListener {
        get {
            if (_matcherHealingShieldRemovedListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.HealingShieldRemovedListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherHealingShieldRemovedListener = matcher;
            }

            return _matcherHealingShieldRemovedListener;
        }
    }

    /// <summary>
    /// Cache for the Level matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherLevel;

    /// <summary>
    /// Matches entities holding Level. The level value is ignored, so every entity with the
    /// component matches.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Level {
        get {
            if (_matcherLevel == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Level);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherLevel = matcher;
            }

            return _matcherLevel;
        }
    }

    /// <summary>
    /// Stores the MotionEdgeDamping matcher after it is built.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherMotionEdgeDamping;

    /// <summary>
    /// Selects entities carrying MotionEdgeDamping, by presence only.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> MotionEdgeDamping {
        get {
            if (_matcherMotionEdgeDamping == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.MotionEdgeDamping);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherMotionEdgeDamping = matcher;
            }

            return _matcherMotionEdgeDamping;
        }
    }

    /// <summary>
    /// Cached matcher for the MotionIdle index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherMotionIdle;

    /// <summary>
    /// Accepts entities with MotionIdle. Nothing here excludes entities that also have
    /// MotionMoving; to exclude them, build a compound matcher instead.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> MotionIdle {
        get {
            if (_matcherMotionIdle == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.MotionIdle);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherMotionIdle = matcher;
            }

            return _matcherMotionIdle;
        }
    }

    /// <summary>
    /// Null until MotionMoving is read, then shared.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherMotionMoving;

    /// <summary>
    /// Matches entities that own MotionMoving, independent of MotionIdle and MotionSnappingPoint.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> MotionMoving {
        get {
            if (_matcherMotionMoving == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.MotionMoving);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherMotionMoving = matcher;
            }

            return _matcherMotionMoving;
        }
    }

    /// <summary>
    /// Lazily created matcher for MotionSnappingPoint.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherMotionSnappingPoint;

    /// <summary>
    /// Selects entities with the MotionSnappingPoint component, checking only presence.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> MotionSnappingPoint {
        get {
            if (_matcherMotionSnappingPoint == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.MotionSnappingPoint);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherMotionSnappingPoint = matcher;
            }

            return _matcherMotionSnappingPoint;
        }
    }

    /// <summary>
    /// Cache for the matcher on the Name index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherName;

    /// <summary>
    /// Accepts entities holding the Name component. The string it stores is not compared.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Name {
        get {
            if (_matcherName == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Name);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherName = matcher;
            }

            return _matcherName;
        }
    }

    /// <summary>
    /// Filled the first time Offscreen is read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherOffscreen;

    /// <summary>
    /// Matches entities carrying Offscreen; Culled is a separate index and is not implied.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Offscreen {
        get {
            if (_matcherOffscreen == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Offscreen);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherOffscreen = matcher;
            }

            return _matcherOffscreen;
        }
    }

    /// <summary>
    /// Cached matcher for the OnBump index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherOnBump;

    /// <summary>
    /// Selects entities with OnBump, by presence only.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> OnBump {
        get {
            if (_matcherOnBump == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.OnBump);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherOnBump = matcher;
            }

            return _matcherOnBump;
        }
    }

    /// <summary>
    /// Null until OnBumpListener is first read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherOnBumpListener;

    /// <summary>
    /// Accepts entities owning OnBumpListener, whether or not OnBump is present.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> OnBumpListener {
        get {
            if (_matcherOnBumpListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.OnBumpListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherOnBumpListener = matcher;
            }

            return _matcherOnBumpListener;
        }
    }

    /// <summary>
    /// Lazily built matcher for Parent.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherParent;

    /// <summary>
    /// Matches entities that have the Parent component. The parent reference it holds is not
    /// checked.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Parent);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    /// <summary>
    /// Cache for the Place matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherPlace;

    /// <summary>
    /// Selects entities holding Place, regardless of its value.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Place {
        get {
            if (_matcherPlace == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Place);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherPlace = matcher;
            }

            return _matcherPlace;
        }
    }

    /// <summary>
    /// Stores the Player matcher after first use.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherPlayer;

    /// <summary>
    /// Accepts entities with the Player component. Bot is not excluded, so an entity that has both
    /// components still matches.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Player {
        get {
            if (_matcherPlayer == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Player);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherPlayer = matcher;
            }

            return _matcherPlayer;
        }
    }

    /// <summary>
    /// Null until Position is read, then shared.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherPosition;

    /// <summary>
    /// Matches entities carrying Position, independent of RelativePosition and BodyPosition.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Position);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    /// <summary>
    /// Cached matcher for the RelativePosition index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherRelativePosition;

    /// <summary>
    /// Selects entities owning RelativePosition, with or without Position.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> RelativePosition {
        get {
            if (_matcherRelativePosition == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.RelativePosition);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherRelativePosition = matcher;
            }

            return _matcherRelativePosition;
        }
    }

    /// <summary>
    /// Lazily created matcher for Shield.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherShield;

    /// <summary>
    /// Accepts entities with the Shield component. AbsorbingShield and HealingShield are separate
    /// indices and do not make an entity match here.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> Shield {
        get {
            if (_matcherShield == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.Shield);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherShield = matcher;
            }

            return _matcherShield;
        }
    }

    /// <summary>
    /// Cache for the ShieldListener matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherShieldListener;

    /// <summary>
    /// Matches entities holding ShieldListener, checking only presence.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> ShieldListener {
        get {
            if (_matcherShieldListener == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.ShieldListener);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherShieldListener = matcher;
            }

            return _matcherShieldListener;
        }
    }

    /// <summary>
    /// Filled on the first read of SlotHandler.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherSlotHandler;

    /// <summary>
    /// Selects entities carrying SlotHandler. The slot-handler listeners above are not required.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> SlotHandler {
        get {
            if (_matcherSlotHandler == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.SlotHandler);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherSlotHandler = matcher;
            }

            return _matcherSlotHandler;
        }
    }

    /// <summary>
    /// Cached matcher for the TimeRemaining index.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherTimeRemaining;

    /// <summary>
    /// Accepts entities with TimeRemaining. The remaining time is not compared, so a value of zero
    /// still matches.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> TimeRemaining {
        get {
            if (_matcherTimeRemaining == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.TimeRemaining);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherTimeRemaining = matcher;
            }

            return _matcherTimeRemaining;
        }
    }

    /// <summary>
    /// Null until TimeScale is first read.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherTimeScale;

    /// <summary>
    /// Matches entities owning TimeScale, regardless of the scale stored.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> TimeScale {
        get {
            if (_matcherTimeScale == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.TimeScale);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherTimeScale = matcher;
            }

            return _matcherTimeScale;
        }
    }

    /// <summary>
    /// Lazily built matcher for UiHandler.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherUiHandler;

    /// <summary>
    /// Selects entities holding UiHandler, by presence only.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> UiHandler {
        get {
            if (_matcherUiHandler == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.UiHandler);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherUiHandler = matcher;
            }

            return _matcherUiHandler;
        }
    }

    /// <summary>
    /// Cache for the View matcher.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherView;

    /// <summary>
    /// Accepts entities with the View component. Asset and AssetLoaded are separate indices and are
    /// not implied.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.View);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }

    /// <summary>
    /// Stores the WaveNumber matcher after it is built.
    /// </summary>
    static Entitas.IMatcher<CarEntity> _matcherWaveNumber;

    /// <summary>
    /// Matches entities carrying WaveNumber; the wave value inside is not checked.
    /// </summary>
    public static Entitas.IMatcher<CarEntity> WaveNumber {
        get {
            if (_matcherWaveNumber == null) {
                var matcher = (Entitas.Matcher<CarEntity>)Entitas.Matcher<CarEntity>.AllOf(CarComponentsLookup.WaveNumber);
                matcher.componentNames = CarComponentsLookup.componentNames;
                _matcherWaveNumber = matcher;
            }

            return _matcherWaveNumber;
        }
    }
}
