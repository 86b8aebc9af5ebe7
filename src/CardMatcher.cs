/// <summary>
/// Supplies Entitas matchers for card entities: one lazily built, cached all-of matcher per card
/// component index taken from CardComponentsLookup, plus thin AllOf and AnyOf wrappers for building
/// compound matchers. Each component property checks its private static field. On the first read it
/// creates a single-index matcher, attaches CardComponentsLookup.componentNames so the matcher
/// prints component names instead of raw indices, stores it and returns it; later reads return that
/// same instance. The fields are static, so one matcher per component is shared by every caller and
/// every CardEntity context for the life of the process. The compound wrappers build a fresh
/// matcher on each call and cache nothing.
/// </summary>
public sealed class CardMatcher {
    /// <summary>
    /// Each field below backs exactly one property and starts null. Only its property writes it, on
    /// the first read, and never rebuilds it once set, so a field stays null until its property is
    /// used.
    /// </summary>
    static Entitas.IMatcher<CardEntity> _matcherActive;
    static Entitas.IMatcher<CardEntity> _matcherActiveInScroll;
    static Entitas.IMatcher<CardEntity> _matcherAnyAttachedCardListener;
    static Entitas.IMatcher<CardEntity> _matcherAnyCardFeatureListener;
    static Entitas.IMatcher<CardEntity> _matcherAnyCardFeatureRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherAnyCardResultListener;
    static Entitas.IMatcher<CardEntity> _matcherAnyChestCardHandlerListener;
    static Entitas.IMatcher<CardEntity> _matcherAnyUnavailableListener;
    static Entitas.IMatcher<CardEntity> _matcherAnyUnavailableRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherAnyUseCandidateListener;
    static Entitas.IMatcher<CardEntity> _matcherAnyUseCandidateRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherAsset;
    static Entitas.IMatcher<CardEntity> _matcherAssetLoaded;
    static Entitas.IMatcher<CardEntity> _matcherAttachedCard;
    static Entitas.IMatcher<CardEntity> _matcherCardActiveInScrollListener;
    static Entitas.IMatcher<CardEntity> _matcherCardActiveInScrollRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardActiveListener;
    static Entitas.IMatcher<CardEntity> _matcherCardActiveRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnyCardListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnyCardRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnySelectedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnySelectedRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnySelectedSnapListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnyShellHandlerListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnyShellHandlerRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnySlotHandlerListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnySlotHandlerRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardAnyUiHandlerListener;
    static Entitas.IMatcher<CardEntity> _matcherCardChestCardQuantityListener;
    static Entitas.IMatcher<CardEntity> _matcherCard;
    static Entitas.IMatcher<CardEntity> _matcherCardCooldown;
    static Entitas.IMatcher<CardEntity> _matcherCardCooldownListener;
    static Entitas.IMatcher<CardEntity> _matcherCardCooldownMax;
    static Entitas.IMatcher<CardEntity> _matcherCardCooldownRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardDestroyedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardFeature;
    static Entitas.IMatcher<CardEntity> _matcherCardLevelListener;
    static Entitas.IMatcher<CardEntity> _matcherCardLevelRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardMoveToPoint;
    static Entitas.IMatcher<CardEntity> _matcherCardMoveToPointListener;
    static Entitas.IMatcher<CardEntity> _matcherCardMoveToPointRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardNewListener;
    static Entitas.IMatcher<CardEntity> _matcherCardNewRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherCardParentListener;
    static Entitas.IMatcher<CardEntity> _matcherCardPositionListener;
    static Entitas.IMatcher<CardEntity> _matcherCardQuantityListener;
    static Entitas.IMatcher<CardEntity> _matcherCardResult;
    static Entitas.IMatcher<CardEntity> _matcherCardShowFast;
    static Entitas.IMatcher<CardEntity> _matcherCardShowFastListener;
    static Entitas.IMatcher<CardEntity> _matcherChestCardColorRarity;
    static Entitas.IMatcher<CardEntity> _matcherChestCardColorRarityListener;
    static Entitas.IMatcher<CardEntity> _matcherChestCardHandler;
    static Entitas.IMatcher<CardEntity> _matcherChestCardHealth;
    static Entitas.IMatcher<CardEntity> _matcherChestCardHealthListener;
    static Entitas.IMatcher<CardEntity> _matcherChestCardName;
    static Entitas.IMatcher<CardEntity> _matcherChestCardNameListener;
    static Entitas.IMatcher<CardEntity> _matcherChestCardQuantity;
    static Entitas.IMatcher<CardEntity> _matcherChestCardSize;
    static Entitas.IMatcher<CardEntity> _matcherChestCardSubname;
    static Entitas.IMatcher<CardEntity> _matcherChestCardSubnameListener;
    static Entitas.IMatcher<CardEntity> _matcherClassEnergyReduced;
    static Entitas.IMatcher<CardEntity> _matcherClassEnergyReducedListener;
    static Entitas.IMatcher<CardEntity> _matcherClassEnergyReducedRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherDestroyed;
    static Entitas.IMatcher<CardEntity> _matcherEnergy;
    static Entitas.IMatcher<CardEntity> _matcherEnergyListener;
    static Entitas.IMatcher<CardEntity> _matcherGameNotificationUpdate;
    static Entitas.IMatcher<CardEntity> _matcherHandler;
    static Entitas.IMatcher<CardEntity> _matcherLevel;
    static Entitas.IMatcher<CardEntity> _matcherLockNumber;
    static Entitas.IMatcher<CardEntity> _matcherLockNumberListener;
    static Entitas.IMatcher<CardEntity> _matcherNew;
    static Entitas.IMatcher<CardEntity> _matcherParent;
    static Entitas.IMatcher<CardEntity> _matcherPosition;
    static Entitas.IMatcher<CardEntity> _matcherQuantity;
    static Entitas.IMatcher<CardEntity> _matcherRemoveCandidate;
    static Entitas.IMatcher<CardEntity> _matcherRemoveCandidateListener;
    static Entitas.IMatcher<CardEntity> _matcherRemoveCandidateRemovedListener;
    static Entitas.IMatcher<CardEntity> _matcherReplaced;
    static Entitas.IMatcher<CardEntity> _matcherSelected;
    static Entitas.IMatcher<CardEntity> _matcherSelectedSnap;
    static Entitas.IMatcher<CardEntity> _matcherShellHandler;
    static Entitas.IMatcher<CardEntity> _matcherShowedCardInfo;
    static Entitas.IMatcher<CardEntity> _matcherShowedCardInfoListener;
    static Entitas.IMatcher<CardEntity> _matcherSlotHandler;
    static Entitas.IMatcher<CardEntity> _matcherUiHandler;
    static Entitas.IMatcher<CardEntity> _matcherUnavailable;
    static Entitas.IMatcher<CardEntity> _matcherUseCandidate;
    static Entitas.IMatcher<CardEntity> _matcherView;

    /// <summary>
    /// Forwards to Entitas without attaching componentNames, so a matcher built from raw indices
    /// prints numbers, not names. For example, AllOf(CardComponentsLookup.Card,
    /// CardComponentsLookup.View) shows two integers in its text form. Entitas merges repeated
    /// indices, so passing the same index twice yields a one-index matcher. A new matcher is
    /// created on every call.
    /// </summary>
    public static Entitas.IAllOfMatcher<CardEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<CardEntity>.AllOf(indices);
    }

    /// <summary>
    /// Takes one index from each input matcher and copies component names from the first input that
    /// has them. Passing cached properties, as in AllOf(CardMatcher.Card, CardMatcher.Position),
    /// yields a matcher that requires both components and still prints names. Entitas expects each
    /// input to hold exactly one index and throws a MatcherException otherwise; every single-index
    /// property in this class meets that. The result can be narrowed with NoneOf, for example
    /// NoneOf(CardMatcher.Destroyed).
    /// </summary>
    public static Entitas.IAllOfMatcher<CardEntity> AllOf(params Entitas.IMatcher<CardEntity>[] matchers) {
        return Entitas.Matcher<CardEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches an entity that has at least one of the listed indices. For AnyOf(a, b), an entity
    /// holding only b matches, and one holding neither does not. Like the int overload of AllOf,
    /// the result carries no names and is rebuilt on each call.
    /// </summary>
    public static Entitas.IAnyOfMatcher<CardEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<CardEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Takes the indices from the given matchers, so AnyOf(CardMatcher.Selected,
    /// CardMatcher.SelectedSnap) accepts an entity that holds either component. Names come along
    /// from the inputs. Passing an already compound matcher breaks the one-index-per-input rule
    /// that Entitas enforces.
    /// </summary>
    public static Entitas.IAnyOfMatcher<CardEntity> AnyOf(params Entitas.IMatcher<CardEntity>[] matchers) {
        return Entitas.Matcher<CardEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Shows the lazy getter pattern that every property below repeats. Because of the null check
    /// the matcher is built only once, so a second read of Active returns the identical object.
    /// Reference equality and Entitas index-based equality therefore both hold across callers.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Active {
        get {
            if (_matcherActive == null) {
                // The cast is needed because Entitas returns the IAllOfMatcher interface, while
                // componentNames lives on the concrete Matcher class. If AllOf ever returned
                // another implementation, this cast would throw InvalidCastException.
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Active);
                // Names are set before the field is written, so the cached instance always carries
                // them. Entitas uses this array to render a component's name in place of its index
                // when the matcher is turned into text.
                matcher.componentNames = CardComponentsLookup.componentNames;
                // This is the only write to the field, and it happens after setup is complete, so
                // every later read skips construction.
                _matcherActive = matcher;
            }

            return _matcherActive;
        }
    }

    /// <summary>
    /// Matches every card entity that has the ActiveInScroll component, whatever else it carries.
    /// By name, CardActiveInScrollListener and CardActiveInScrollRemovedListener are its listener
    /// counterparts further down.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ActiveInScroll {
        get {
            if (_matcherActiveInScroll == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ActiveInScroll);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherActiveInScroll = matcher;
            }

            return _matcherActiveInScroll;
        }
    }

    /// <summary>
    /// Selects entities that hold the AnyAttachedCardListener component itself, not entities that
    /// have AttachedCard. To require both, use AllOf(CardMatcher.AttachedCard,
    /// CardMatcher.AnyAttachedCardListener).
    /// </summary>
    public static Entitas.IMatcher<CardEntity> AnyAttachedCardListener {
        get {
            if (_matcherAnyAttachedCardListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AnyAttachedCardListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAnyAttachedCardListener = matcher;
            }

            return _matcherAnyAttachedCardListener;
        }
    }

    /// <summary>
    /// Its cached field is independent of _matcherCardFeature, so reading this property neither
    /// builds nor affects the CardFeature matcher. Each property creates only its own matcher.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> AnyCardFeatureListener {
        get {
            if (_matcherAnyCardFeatureListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AnyCardFeatureListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAnyCardFeatureListener = matcher;
            }

            return _matcherAnyCardFeatureListener;
        }
    }

    /// <summary>
    /// Uses a different index from AnyCardFeatureListener, so an entity with only one of the two
    /// components matches only that matcher. AnyOf over both properties catches an entity that has
    /// either.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> AnyCardFeatureRemovedListener {
        get {
            if (_matcherAnyCardFeatureRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AnyCardFeatureRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAnyCardFeatureRemovedListener = matcher;
            }

            return _matcherAnyCardFeatureRemovedListener;
        }
    }

    /// <summary>
    /// Until the first read, _matcherAnyCardResultListener stays null and no matcher object exists.
    /// The first read pays the construction cost once, and every later read returns the stored
    /// instance.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> AnyCardResultListener {
        get {
            if (_matcherAnyCardResultListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AnyCardResultListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAnyCardResultListener = matcher;
            }

            return _matcherAnyCardResultListener;
        }
    }

    public static Entitas.IMatcher<CardEntity> AnyChestCardHandlerListener {
        get {
            if (_matcherAnyChestCardHandlerListener == null) {
                // Only the AnyChestCardHandlerListener index goes in, so an entity that carries
                // ChestCardHandler but not this listener component is not matched.
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AnyChestCardHandlerListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAnyChestCardHandlerListener = matcher;
            }

            return _matcherAnyChestCardHandlerListener;
        }
    }

    /// <summary>
    /// Together with AnyUnavailableRemovedListener and Unavailable, this forms a triple of names.
    /// Each of the three is its own single-index matcher, and one entity may match any combination
    /// of them.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> AnyUnavailableListener {
        get {
            if (_matcherAnyUnavailableListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AnyUnavailableListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAnyUnavailableListener = matcher;
            }

            return _matcherAnyUnavailableListener;
        }
    }

    public static Entitas.IMatcher<CardEntity> AnyUnavailableRemovedListener {
        get {
            // Once set, the stored matcher keeps the names array it was given at build time.
            // Reassigning CardComponentsLookup.componentNames afterwards would not reach it, while
            // edits made inside that same array would.
            if (_matcherAnyUnavailableRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AnyUnavailableRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAnyUnavailableRemovedListener = matcher;
            }

            return _matcherAnyUnavailableRemovedListener;
        }
    }

    /// <summary>
    /// Can be passed to an Entitas context's GetGroup. Entitas keys its group cache by matcher
    /// equality, so every call with this property returns the same group object from that context.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> AnyUseCandidateListener {
        get {
            if (_matcherAnyUseCandidateListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AnyUseCandidateListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAnyUseCandidateListener = matcher;
            }

            return _matcherAnyUseCandidateListener;
        }
    }

    /// <summary>
    /// Mirrors AnyUseCandidateListener but with its own index. An entity that has both components
    /// appears in groups built from either matcher.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> AnyUseCandidateRemovedListener {
        get {
            if (_matcherAnyUseCandidateRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AnyUseCandidateRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAnyUseCandidateRemovedListener = matcher;
            }

            return _matcherAnyUseCandidateRemovedListener;
        }
    }

    /// <summary>
    /// No listener-named matcher in this class pairs with Asset. When both Asset and AssetLoaded
    /// matter, combine the two properties through AllOf, AnyOf or NoneOf.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Asset);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    /// <summary>
    /// Tests only for the presence of AssetLoaded. To select entities that hold Asset while lacking
    /// AssetLoaded, chain CardMatcher.AllOf(CardMatcher.Asset).NoneOf(CardMatcher.AssetLoaded).
    /// </summary>
    public static Entitas.IMatcher<CardEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AssetLoaded);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    public static Entitas.IMatcher<CardEntity> AttachedCard {
        get {
            if (_matcherAttachedCard == null) {
                // This is a one-index AllOf: an entity matches exactly when it has the
                // AttachedCard component, and any extra components on it leave the result
                // unchanged.
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.AttachedCard);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherAttachedCard = matcher;
            }

            return _matcherAttachedCard;
        }
    }

    /// <summary>
    /// Distinct from the ActiveInScroll matcher above. This one selects holders of the listener
    /// component, and its own field is filled on the first read here.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardActiveInScrollListener {
        get {
            if (_matcherCardActiveInScrollListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardActiveInScrollListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardActiveInScrollListener = matcher;
            }

            return _matcherCardActiveInScrollListener;
        }
    }

    public static Entitas.IMatcher<CardEntity> CardActiveInScrollRemovedListener {
        get {
            if (_matcherCardActiveInScrollRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardActiveInScrollRemovedListener);
                // Matching uses indices only, so this line changes just the text form of the
                // matcher, such as what shows in a debugger or a log. It does not change which
                // entities the matcher accepts.
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardActiveInScrollRemovedListener = matcher;
            }

            return _matcherCardActiveInScrollRemovedListener;
        }
    }

    /// <summary>
    /// Pairs by name with CardActiveRemovedListener. The two use different indices, so an entity
    /// holding only this listener component is absent from groups built on the other.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardActiveListener {
        get {
            if (_matcherCardActiveListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardActiveListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardActiveListener = matcher;
            }

            return _matcherCardActiveListener;
        }
    }

    /// <summary>
    /// Built the same way as CardActiveListener. Passing both properties to AnyOf gives a matcher
    /// for entities that hold either listener component.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardActiveRemovedListener {
        get {
            if (_matcherCardActiveRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardActiveRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardActiveRemovedListener = matcher;
            }

            return _matcherCardActiveRemovedListener;
        }
    }

    /// <summary>
    /// Selects holders of CardAnyCardListener, not every entity that has Card.
    /// AllOf(CardMatcher.Card, CardMatcher.CardAnyCardListener) requires both components at once.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnyCardListener {
        get {
            if (_matcherCardAnyCardListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnyCardListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnyCardListener = matcher;
            }

            return _matcherCardAnyCardListener;
        }
    }

    /// <summary>
    /// The IMatcher return type hides the AnyOf and NoneOf methods of the underlying all-of
    /// matcher. In Entitas those methods modify the matcher they are called on, so calling them
    /// through a cast would change this shared instance for every later reader. Build compound
    /// matchers with the static AllOf and AnyOf wrappers instead.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnyCardRemovedListener {
        get {
            if (_matcherCardAnyCardRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnyCardRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnyCardRemovedListener = matcher;
            }

            return _matcherCardAnyCardRemovedListener;
        }
    }

    /// <summary>
    /// Selects entities that have the CardAnySelectedListener component. Selected itself has its
    /// own property near the end of the class.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnySelectedListener {
        get {
            if (_matcherCardAnySelectedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnySelectedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnySelectedListener = matcher;
            }

            return _matcherCardAnySelectedListener;
        }
    }

    /// <summary>
    /// Like every removed-listener property here, this is a plain presence matcher. It has no link
    /// in code to the component its name refers to.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnySelectedRemovedListener {
        get {
            if (_matcherCardAnySelectedRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnySelectedRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnySelectedRemovedListener = matcher;
            }

            return _matcherCardAnySelectedRemovedListener;
        }
    }

    /// <summary>
    /// SelectedSnap has only this listener-named matcher in the class, with no removed-listener
    /// counterpart.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnySelectedSnapListener {
        get {
            if (_matcherCardAnySelectedSnapListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnySelectedSnapListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnySelectedSnapListener = matcher;
            }

            return _matcherCardAnySelectedSnapListener;
        }
    }

    /// <summary>
    /// A collector built on this matcher with GroupEvent.Added gathers entities as they gain the
    /// CardAnyShellHandlerListener component.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnyShellHandlerListener {
        get {
            if (_matcherCardAnyShellHandlerListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnyShellHandlerListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnyShellHandlerListener = matcher;
            }

            return _matcherCardAnyShellHandlerListener;
        }
    }

    /// <summary>
    /// Checks by index alone, so an entity that has CardAnyShellHandlerListener but lacks this
    /// component is not matched.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnyShellHandlerRemovedListener {
        get {
            if (_matcherCardAnyShellHandlerRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnyShellHandlerRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnyShellHandlerRemovedListener = matcher;
            }

            return _matcherCardAnyShellHandlerRemovedListener;
        }
    }

    /// <summary>
    /// Matches holders of CardAnySlotHandlerListener. To find entities that hold both this
    /// component and SlotHandler, pass both properties to AllOf.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnySlotHandlerListener {
        get {
            if (_matcherCardAnySlotHandlerListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnySlotHandlerListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnySlotHandlerListener = matcher;
            }

            return _matcherCardAnySlotHandlerListener;
        }
    }

    /// <summary>
    /// Group membership for this matcher follows the component directly. An entity joins the group
    /// when the component is added and leaves it as soon as the component is removed.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnySlotHandlerRemovedListener {
        get {
            if (_matcherCardAnySlotHandlerRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnySlotHandlerRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnySlotHandlerRemovedListener = matcher;
            }

            return _matcherCardAnySlotHandlerRemovedListener;
        }
    }

    /// <summary>
    /// UiHandler has this listener-named matcher but no removed-listener matcher in this class.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardAnyUiHandlerListener {
        get {
            if (_matcherCardAnyUiHandlerListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardAnyUiHandlerListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardAnyUiHandlerListener = matcher;
            }

            return _matcherCardAnyUiHandlerListener;
        }
    }

    /// <summary>
    /// Its index comes from CardComponentsLookup.CardChestCardQuantityListener, which is separate
    /// from the ChestCardQuantity index even though the names share a stem.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardChestCardQuantityListener {
        get {
            if (_matcherCardChestCardQuantityListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardChestCardQuantityListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardChestCardQuantityListener = matcher;
            }

            return _matcherCardChestCardQuantityListener;
        }
    }

    /// <summary>
    /// Matches any entity with the Card component. Combining narrows the set:
    /// AllOf(CardMatcher.Card, CardMatcher.View) keeps only entities that have both, with the two
    /// indices merged into one matcher.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Card {
        get {
            if (_matcherCard == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Card);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCard = matcher;
            }

            return _matcherCard;
        }
    }

    /// <summary>
    /// Tests for presence only. A matcher cannot look at component values, so any comparison
    /// between the CardCooldown and CardCooldownMax components must run on the matched entities.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardCooldown {
        get {
            if (_matcherCardCooldown == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardCooldown);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardCooldown = matcher;
            }

            return _matcherCardCooldown;
        }
    }

    /// <summary>
    /// Listener-named counterpart of CardCooldown; CardCooldownRemovedListener below completes the
    /// trio.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardCooldownListener {
        get {
            if (_matcherCardCooldownListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardCooldownListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardCooldownListener = matcher;
            }

            return _matcherCardCooldownListener;
        }
    }

    /// <summary>
    /// No listener-named matcher pairs with CardCooldownMax. AllOf(CardMatcher.CardCooldown,
    /// CardMatcher.CardCooldownMax) selects entities that carry both.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardCooldownMax {
        get {
            if (_matcherCardCooldownMax == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardCooldownMax);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardCooldownMax = matcher;
            }

            return _matcherCardCooldownMax;
        }
    }

    /// <summary>
    /// Uses a separate index from CardCooldownListener, so groups for the two differ whenever an
    /// entity holds only one of them.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardCooldownRemovedListener {
        get {
            if (_matcherCardCooldownRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardCooldownRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardCooldownRemovedListener = matcher;
            }

            return _matcherCardCooldownRemovedListener;
        }
    }

    /// <summary>
    /// Selects holders of this listener component, not entities that already have Destroyed. The
    /// Destroyed property further down covers those.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardDestroyedListener {
        get {
            if (_matcherCardDestroyedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardDestroyedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardDestroyedListener = matcher;
            }

            return _matcherCardDestroyedListener;
        }
    }

    /// <summary>
    /// Matches holders of CardFeature. AnyCardFeatureListener and AnyCardFeatureRemovedListener are
    /// the listener-named matchers for it near the top.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardFeature {
        get {
            if (_matcherCardFeature == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardFeature);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardFeature = matcher;
            }

            return _matcherCardFeature;
        }
    }

    /// <summary>
    /// Selects holders of CardLevelListener. The Level property further down matches the Level
    /// component, whose name has no Card prefix.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardLevelListener {
        get {
            if (_matcherCardLevelListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardLevelListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardLevelListener = matcher;
            }

            return _matcherCardLevelListener;
        }
    }

    /// <summary>
    /// Follows the same lazy pattern: null check, build, attach names, store, return. The only
    /// thing that differs between properties is the lookup index.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardLevelRemovedListener {
        get {
            if (_matcherCardLevelRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardLevelRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardLevelRemovedListener = matcher;
            }

            return _matcherCardLevelRemovedListener;
        }
    }

    /// <summary>
    /// A collector on this matcher with GroupEvent.Added also picks up entities whose
    /// CardMoveToPoint component is replaced. This happens because Entitas raises a removed event
    /// and then an added event on the group when a component is replaced.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardMoveToPoint {
        get {
            if (_matcherCardMoveToPoint == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardMoveToPoint);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardMoveToPoint = matcher;
            }

            return _matcherCardMoveToPoint;
        }
    }

    /// <summary>
    /// Listener-named companion of CardMoveToPoint; CardMoveToPointRemovedListener is the third of
    /// this group.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardMoveToPointListener {
        get {
            if (_matcherCardMoveToPointListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardMoveToPointListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardMoveToPointListener = matcher;
            }

            return _matcherCardMoveToPointListener;
        }
    }

    /// <summary>
    /// With GroupEvent.Removed, a collector on this matcher gathers entities when the component
    /// leaves them. It also does so on replacement, since Entitas raises a removed event then too.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardMoveToPointRemovedListener {
        get {
            if (_matcherCardMoveToPointRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardMoveToPointRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardMoveToPointRemovedListener = matcher;
            }

            return _matcherCardMoveToPointRemovedListener;
        }
    }

    /// <summary>
    /// Selects holders of CardNewListener. The New property near the end matches the New component
    /// itself.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardNewListener {
        get {
            if (_matcherCardNewListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardNewListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardNewListener = matcher;
            }

            return _matcherCardNewListener;
        }
    }

    /// <summary>
    /// An entity with both CardNewListener and this component appears in groups for both matchers;
    /// membership in one never excludes the other.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardNewRemovedListener {
        get {
            if (_matcherCardNewRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardNewRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardNewRemovedListener = matcher;
            }

            return _matcherCardNewRemovedListener;
        }
    }

    /// <summary>
    /// CardParentListener has no removed-listener counterpart in this class. Parent is matched
    /// separately further down.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardParentListener {
        get {
            if (_matcherCardParentListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardParentListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardParentListener = matcher;
            }

            return _matcherCardParentListener;
        }
    }

    /// <summary>
    /// Only a listener-named matcher exists for Position. AllOf(CardMatcher.Position,
    /// CardMatcher.CardPositionListener) finds entities that have both.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardPositionListener {
        get {
            if (_matcherCardPositionListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardPositionListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardPositionListener = matcher;
            }

            return _matcherCardPositionListener;
        }
    }

    /// <summary>
    /// Quantity and ChestCardQuantity each have their own listener-named matcher. This one uses
    /// only the CardQuantityListener index.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardQuantityListener {
        get {
            if (_matcherCardQuantityListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardQuantityListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardQuantityListener = matcher;
            }

            return _matcherCardQuantityListener;
        }
    }

    /// <summary>
    /// Matches holders of CardResult. AnyCardResultListener near the top is its listener-named
    /// counterpart, and there is no removed-listener one.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardResult {
        get {
            if (_matcherCardResult == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardResult);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardResult = matcher;
            }

            return _matcherCardResult;
        }
    }

    /// <summary>
    /// Presence test for CardShowFast. Entities gain and lose membership as the component is added
    /// or removed.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardShowFast {
        get {
            if (_matcherCardShowFast == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardShowFast);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardShowFast = matcher;
            }

            return _matcherCardShowFast;
        }
    }

    /// <summary>
    /// Listener-named counterpart of CardShowFast. The two indices differ, so each needs its own
    /// matcher.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> CardShowFastListener {
        get {
            if (_matcherCardShowFastListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.CardShowFastListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherCardShowFastListener = matcher;
            }

            return _matcherCardShowFastListener;
        }
    }

    /// <summary>
    /// Matches holders of ChestCardColorRarity; ChestCardColorRarityListener follows as its
    /// listener-named counterpart.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardColorRarity {
        get {
            if (_matcherChestCardColorRarity == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardColorRarity);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardColorRarity = matcher;
            }

            return _matcherChestCardColorRarity;
        }
    }

    /// <summary>
    /// Selects entities that have the listener component alone. Add ChestCardColorRarity through
    /// AllOf if that component must be present too.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardColorRarityListener {
        get {
            if (_matcherChestCardColorRarityListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardColorRarityListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardColorRarityListener = matcher;
            }

            return _matcherChestCardColorRarityListener;
        }
    }

    /// <summary>
    /// Matches holders of ChestCardHandler. Its listener-named counterpart is
    /// AnyChestCardHandlerListener near the top of the class.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardHandler {
        get {
            if (_matcherChestCardHandler == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardHandler);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardHandler = matcher;
            }

            return _matcherChestCardHandler;
        }
    }

    /// <summary>
    /// Matches on presence of ChestCardHealth only; a matcher cannot test the component's contents.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardHealth {
        get {
            if (_matcherChestCardHealth == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardHealth);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardHealth = matcher;
            }

            return _matcherChestCardHealth;
        }
    }

    /// <summary>
    /// Listener-named counterpart of ChestCardHealth, with no removed-listener matcher in this
    /// class.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardHealthListener {
        get {
            if (_matcherChestCardHealthListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardHealthListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardHealthListener = matcher;
            }

            return _matcherChestCardHealthListener;
        }
    }

    /// <summary>
    /// ChestCardName, ChestCardSubname and their listener-named matchers are four separate
    /// single-index matchers. AnyOf(CardMatcher.ChestCardName, CardMatcher.ChestCardSubname)
    /// accepts an entity that has either.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardName {
        get {
            if (_matcherChestCardName == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardName);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardName = matcher;
            }

            return _matcherChestCardName;
        }
    }

    /// <summary>
    /// Selects holders of ChestCardNameListener only. The entity need not also carry ChestCardName.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardNameListener {
        get {
            if (_matcherChestCardNameListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardNameListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardNameListener = matcher;
            }

            return _matcherChestCardNameListener;
        }
    }

    /// <summary>
    /// Its listener-named counterpart is CardChestCardQuantityListener, whose name adds a Card
    /// prefix.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardQuantity {
        get {
            if (_matcherChestCardQuantity == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardQuantity);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardQuantity = matcher;
            }

            return _matcherChestCardQuantity;
        }
    }

    /// <summary>
    /// No listener-named matcher exists for ChestCardSize in this class, so this presence test is
    /// its only accessor here.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardSize {
        get {
            if (_matcherChestCardSize == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardSize);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardSize = matcher;
            }

            return _matcherChestCardSize;
        }
    }

    /// <summary>
    /// Matches holders of ChestCardSubname whether or not ChestCardName is also present.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardSubname {
        get {
            if (_matcherChestCardSubname == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardSubname);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardSubname = matcher;
            }

            return _matcherChestCardSubname;
        }
    }

    /// <summary>
    /// Listener-named counterpart of ChestCardSubname. It is built lazily and cached like the rest.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ChestCardSubnameListener {
        get {
            if (_matcherChestCardSubnameListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ChestCardSubnameListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherChestCardSubnameListener = matcher;
            }

            return _matcherChestCardSubnameListener;
        }
    }

    /// <summary>
    /// Forms a trio with ClassEnergyReducedListener and ClassEnergyReducedRemovedListener. Energy
    /// has a separate index and its own matcher.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ClassEnergyReduced {
        get {
            if (_matcherClassEnergyReduced == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ClassEnergyReduced);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherClassEnergyReduced = matcher;
            }

            return _matcherClassEnergyReduced;
        }
    }

    /// <summary>
    /// A collector built from this with GroupEvent.Added fires for entities that gain this listener
    /// component, not for changes to ClassEnergyReduced.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ClassEnergyReducedListener {
        get {
            if (_matcherClassEnergyReducedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ClassEnergyReducedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherClassEnergyReducedListener = matcher;
            }

            return _matcherClassEnergyReducedListener;
        }
    }

    /// <summary>
    /// Last of the ClassEnergyReduced trio; like the rest, it is built once and shared.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ClassEnergyReducedRemovedListener {
        get {
            if (_matcherClassEnergyReducedRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ClassEnergyReducedRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherClassEnergyReducedRemovedListener = matcher;
            }

            return _matcherClassEnergyReducedRemovedListener;
        }
    }

    /// <summary>
    /// Matches holders of Destroyed. NoneOf(CardMatcher.Destroyed) on a compound matcher excludes
    /// them, as in CardMatcher.AllOf(CardMatcher.Card).NoneOf(CardMatcher.Destroyed).
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Destroyed);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    /// <summary>
    /// Presence test for Energy, which is independent of ClassEnergyReduced when matching. AllOf
    /// over both requires both components.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Energy {
        get {
            if (_matcherEnergy == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Energy);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherEnergy = matcher;
            }

            return _matcherEnergy;
        }
    }

    /// <summary>
    /// Listener-named counterpart of Energy, with no removed-listener matcher here.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> EnergyListener {
        get {
            if (_matcherEnergyListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.EnergyListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherEnergyListener = matcher;
            }

            return _matcherEnergyListener;
        }
    }

    /// <summary>
    /// GameNotificationUpdate has no listener-named matcher in this class; this is its only
    /// accessor here.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> GameNotificationUpdate {
        get {
            if (_matcherGameNotificationUpdate == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.GameNotificationUpdate);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherGameNotificationUpdate = matcher;
            }

            return _matcherGameNotificationUpdate;
        }
    }

    /// <summary>
    /// Matches Handler, whose index differs from those of ChestCardHandler, ShellHandler,
    /// SlotHandler and UiHandler. AnyOf over several of these accepts an entity that has any one of
    /// them.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Handler {
        get {
            if (_matcherHandler == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Handler);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherHandler = matcher;
            }

            return _matcherHandler;
        }
    }

    /// <summary>
    /// Level's listener-named matchers are CardLevelListener and CardLevelRemovedListener, earlier
    /// in the class.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Level {
        get {
            if (_matcherLevel == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Level);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherLevel = matcher;
            }

            return _matcherLevel;
        }
    }

    /// <summary>
    /// Matches holders of LockNumber; LockNumberListener follows as its counterpart.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> LockNumber {
        get {
            if (_matcherLockNumber == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.LockNumber);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherLockNumber = matcher;
            }

            return _matcherLockNumber;
        }
    }

    /// <summary>
    /// Selects holders of the listener component, so an entity that lacks LockNumber can still
    /// match.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> LockNumberListener {
        get {
            if (_matcherLockNumberListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.LockNumberListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherLockNumberListener = matcher;
            }

            return _matcherLockNumberListener;
        }
    }

    /// <summary>
    /// Matches holders of New. CardNewListener and CardNewRemovedListener are its listener-named
    /// matchers.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> New {
        get {
            if (_matcherNew == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.New);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherNew = matcher;
            }

            return _matcherNew;
        }
    }

    /// <summary>
    /// Parent is matched only by presence; its listener-named counterpart is CardParentListener.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Parent);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    /// <summary>
    /// A collector on this matcher with GroupEvent.Added gathers entities whose Position component
    /// is replaced, not only those that first gain it.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Position);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    /// <summary>
    /// Matches holders of Quantity, which has a separate index from ChestCardQuantity. AnyOf over
    /// both accepts either.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Quantity {
        get {
            if (_matcherQuantity == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Quantity);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherQuantity = matcher;
            }

            return _matcherQuantity;
        }
    }

    /// <summary>
    /// Forms a trio with RemoveCandidateListener and RemoveCandidateRemovedListener. UseCandidate,
    /// near the end, is a separate matcher.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> RemoveCandidate {
        get {
            if (_matcherRemoveCandidate == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.RemoveCandidate);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherRemoveCandidate = matcher;
            }

            return _matcherRemoveCandidate;
        }
    }

    /// <summary>
    /// Selects holders of RemoveCandidateListener; the entity need not have RemoveCandidate.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> RemoveCandidateListener {
        get {
            if (_matcherRemoveCandidateListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.RemoveCandidateListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherRemoveCandidateListener = matcher;
            }

            return _matcherRemoveCandidateListener;
        }
    }

    /// <summary>
    /// Completes the RemoveCandidate trio. Its matcher is built lazily and cached like the others.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> RemoveCandidateRemovedListener {
        get {
            if (_matcherRemoveCandidateRemovedListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.RemoveCandidateRemovedListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherRemoveCandidateRemovedListener = matcher;
            }

            return _matcherRemoveCandidateRemovedListener;
        }
    }

    /// <summary>
    /// Replaced has no listener-named matcher in this class; this presence test is its only
    /// accessor here.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Replaced {
        get {
            if (_matcherReplaced == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Replaced);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherReplaced = matcher;
            }

            return _matcherReplaced;
        }
    }

    /// <summary>
    /// Matches holders of Selected. Its listener-named matchers are CardAnySelectedListener and
    /// CardAnySelectedRemovedListener.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Selected {
        get {
            if (_matcherSelected == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Selected);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherSelected = matcher;
            }

            return _matcherSelected;
        }
    }

    /// <summary>
    /// SelectedSnap and Selected have separate indices. AllOf(CardMatcher.Selected,
    /// CardMatcher.SelectedSnap) requires both.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> SelectedSnap {
        get {
            if (_matcherSelectedSnap == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.SelectedSnap);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherSelectedSnap = matcher;
            }

            return _matcherSelectedSnap;
        }
    }

    /// <summary>
    /// Matches holders of ShellHandler. CardAnyShellHandlerListener and
    /// CardAnyShellHandlerRemovedListener are its listener-named pair.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ShellHandler {
        get {
            if (_matcherShellHandler == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ShellHandler);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherShellHandler = matcher;
            }

            return _matcherShellHandler;
        }
    }

    /// <summary>
    /// Matches holders of ShowedCardInfo; ShowedCardInfoListener follows as its counterpart.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ShowedCardInfo {
        get {
            if (_matcherShowedCardInfo == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ShowedCardInfo);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherShowedCardInfo = matcher;
            }

            return _matcherShowedCardInfo;
        }
    }

    /// <summary>
    /// Selects holders of ShowedCardInfoListener. There is no removed-listener matcher for it in
    /// this class.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> ShowedCardInfoListener {
        get {
            if (_matcherShowedCardInfoListener == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.ShowedCardInfoListener);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherShowedCardInfoListener = matcher;
            }

            return _matcherShowedCardInfoListener;
        }
    }

    /// <summary>
    /// Matches holders of SlotHandler. CardAnySlotHandlerListener and
    /// CardAnySlotHandlerRemovedListener are its listener-named pair.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> SlotHandler {
        get {
            if (_matcherSlotHandler == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.SlotHandler);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherSlotHandler = matcher;
            }

            return _matcherSlotHandler;
        }
    }

    /// <summary>
    /// Matches holders of UiHandler; CardAnyUiHandlerListener is its only listener-named matcher.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> UiHandler {
        get {
            if (_matcherUiHandler == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.UiHandler);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherUiHandler = matcher;
            }

            return _matcherUiHandler;
        }
    }

    /// <summary>
    /// Matches holders of Unavailable. NoneOf(CardMatcher.Unavailable) excludes them from a
    /// compound matcher built through the wrappers above.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> Unavailable {
        get {
            if (_matcherUnavailable == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.Unavailable);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherUnavailable = matcher;
            }

            return _matcherUnavailable;
        }
    }

    /// <summary>
    /// Matches holders of UseCandidate. AnyUseCandidateListener and AnyUseCandidateRemovedListener
    /// are its listener-named pair.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> UseCandidate {
        get {
            if (_matcherUseCandidate == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.UseCandidate);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherUseCandidate = matcher;
            }

            return _matcherUseCandidate;
        }
    }

    /// <summary>
    /// Last cached matcher; View has no listener-named matcher in this class. Like every property
    /// here, the first read builds it and later reads reuse the same instance.
    /// </summary>
    public static Entitas.IMatcher<CardEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Entitas.Matcher<CardEntity>)Entitas.Matcher<CardEntity>.AllOf(CardComponentsLookup.View);
                matcher.componentNames = CardComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }
}
