/// <summary>
/// Gives every card component a fixed integer slot, so the CardEntity accessors can reach
/// components by index instead of by type. The constants run from 0 to 88 with no gaps. Position i
/// in componentNames and componentTypes describes the same component as the constant whose value is
/// i, so Card = 29 pairs with "Card" and typeof(CardComponent). TotalComponents is one past the
/// last index and equals the length of both arrays. The accessors pass these constants to
/// HasComponent, GetComponent, CreateComponent, AddComponent, ReplaceComponent and RemoveComponent,
/// and each CreateComponent call there passes the type listed at that index.
/// </summary>
public static class CardComponentsLookup {
    /// <summary>
    /// The order follows the full type names in componentTypes, not the short names.
    /// CardChestCardQuantityListenerComponent sorts before CardComponent because 'h' comes before
    /// 'o', which is why CardChestCardQuantityListener is 28 and Card is 29.
    /// </summary>
    public const int Active = 0;
    public const int ActiveInScroll = 1;
    public const int AnyAttachedCardListener = 2;
    /// <summary>
    /// Where a removed variant exists, listener slots sit next to each other, e.g.
    /// AnyCardFeatureListener at 3 and AnyCardFeatureRemovedListener at 4. Each listener component
    /// stores a list of listener objects in its value field.
    /// </summary>
    public const int AnyCardFeatureListener = 3;
    public const int AnyCardFeatureRemovedListener = 4;
    public const int AnyCardResultListener = 5;
    public const int AnyChestCardHandlerListener = 6;
    public const int AnyUnavailableListener = 7;
    public const int AnyUnavailableRemovedListener = 8;
    public const int AnyUseCandidateListener = 9;
    public const int AnyUseCandidateRemovedListener = 10;
    /// <summary>
    /// A value only has meaning as an index into each entity's component storage and into the two
    /// arrays below. Renumbering one constant without moving its array entries makes that index
    /// return another component's name and type.
    /// </summary>
    public const int Asset = 11;
    public const int AssetLoaded = 12;
    public const int AttachedCard = 13;
    public const int CardActiveInScrollListener = 14;
    public const int CardActiveInScrollRemovedListener = 15;
    public const int CardActiveListener = 16;
    public const int CardActiveRemovedListener = 17;
    public const int CardAnyCardListener = 18;
    public const int CardAnyCardRemovedListener = 19;
    public const int CardAnySelectedListener = 20;
    public const int CardAnySelectedRemovedListener = 21;
    public const int CardAnySelectedSnapListener = 22;
    public const int CardAnyShellHandlerListener = 23;
    public const int CardAnyShellHandlerRemovedListener = 24;
    public const int CardAnySlotHandlerListener = 25;
    public const int CardAnySlotHandlerRemovedListener = 26;
    public const int CardAnyUiHandlerListener = 27;
    public const int CardChestCardQuantityListener = 28;
    /// <summary>
    /// Inserting a component in the middle shifts every later constant by one and raises
    /// TotalComponents, so all later values and both arrays must move together. For example, a new
    /// entry at 29 would push Card to 30 and TotalComponents to 90.
    /// </summary>
    public const int Card = 29;
    public const int CardCooldown = 30;
    public const int CardCooldownListener = 31;
    public const int CardCooldownMax = 32;
    public const int CardCooldownRemovedListener = 33;
    public const int CardDestroyedListener = 34;
    public const int CardFeature = 35;
    public const int CardLevelListener = 36;
    public const int CardLevelRemovedListener = 37;
    public const int CardMoveToPoint = 38;
    public const int CardMoveToPointListener = 39;
    public const int CardMoveToPointRemovedListener = 40;
    public const int CardNewListener = 41;
    public const int CardNewRemovedListener = 42;
    public const int CardParentListener = 43;
    public const int CardPositionListener = 44;
    public const int CardQuantityListener = 45;
    public const int CardResult = 46;
    public const int CardShowFast = 47;
    public const int CardShowFastListener = 48;
    public const int ChestCardColorRarity = 49;
    public const int ChestCardColorRarityListener = 50;
    public const int ChestCardHandler = 51;
    public const int ChestCardHealth = 52;
    public const int ChestCardHealthListener = 53;
    public const int ChestCardName = 54;
    public const int ChestCardNameListener = 55;
    public const int ChestCardQuantity = 56;
    public const int ChestCardSize = 57;
    public const int ChestCardSubname = 58;
    public const int ChestCardSubnameListener = 59;
    public const int ClassEnergyReduced = 60;
    public const int ClassEnergyReducedListener = 61;
    public const int ClassEnergyReducedRemovedListener = 62;
    public const int Destroyed = 63;
    public const int Energy = 64;
    public const int EnergyListener = 65;
    public const int GameNotificationUpdate = 66;
    public const int Handler = 67;
    public const int Level = 68;
    public const int LockNumber = 69;
    public const int LockNumberListener = 70;
    public const int New = 71;
    public const int Parent = 72;
    public const int Position = 73;
    public const int Quantity = 74;
    public const int RemoveCandidate = 75;
    public const int RemoveCandidateListener = 76;
    public const int RemoveCandidateRemovedListener = 77;
    public const int Replaced = 78;
    public const int Selected = 79;
    public const int SelectedSnap = 80;
    public const int ShellHandler = 81;
    public const int ShowedCardInfo = 82;
    public const int ShowedCardInfoListener = 83;
    public const int SlotHandler = 84;
    public const int UiHandler = 85;
    public const int Unavailable = 86;
    public const int UseCandidate = 87;
    /// <summary>
    /// View is the highest index, so valid indices are 0 through 88, and any value outside that
    /// range has no entry in either array.
    /// </summary>
    public const int View = 88;
    /// <summary>
    /// Number of component slots, 89, which is one more than View; it matches componentNames.Length
    /// and componentTypes.Length.
    /// </summary>
    public const int TotalComponents = 89;
    /// <summary>
    /// Short names without the Component suffix, read as componentNames[index]; e.g.
    /// componentNames[Destroyed] is "Destroyed". readonly fixes only the array reference, so any
    /// code that reaches this public field can still overwrite its elements.
    /// </summary>
    public static readonly string[] componentNames = { "Active", "ActiveInScroll", "AnyAttachedCardListener", "AnyCardFeatureListener", "AnyCardFeatureRemovedListener", "AnyCardResultListener", "AnyChestCardHandlerListener", "AnyUnavailableListener", "AnyUnavailableRemovedListener", "AnyUseCandidateListener", "AnyUseCandidateRemovedListener", "Asset", "AssetLoaded", "AttachedCard", "CardActiveInScrollListener", "CardActiveInScrollRemovedListener", "CardActiveListener", "CardActiveRemovedListener", "CardAnyCardListener", "CardAnyCardRemovedListener", "CardAnySelectedListener", "CardAnySelectedRemovedListener", "CardAnySelectedSnapListener", "CardAnyShellHandlerListener", "CardAnyShellHandlerRemovedListener", "CardAnySlotHandlerListener", "CardAnySlotHandlerRemovedListener", "CardAnyUiHandlerListener", "CardChestCardQuantityListener", "Card", "CardCooldown", "CardCooldownListener", "CardCooldownMax", "CardCooldownRemovedListener", "CardDestroyedListener", "CardFeature", "CardLevelListener", "CardLevelRemovedListener", "CardMoveToPoint", "CardMoveToPointListener", "CardMoveToPointRemovedListener", "CardNewListener", "CardNewRemovedListener", "CardParentListener", "CardPositionListener", "CardQuantityListener", "CardResult", "CardShowFast", "CardShowFastListener", "ChestCardColorRarity", "ChestCardColorRarityListener", "ChestCardHandler", "ChestCardHealth", "ChestCardHealthListener", "ChestCardName", "ChestCardNameListener", "ChestCardQuantity", "ChestCardSize", "ChestCardSubname", "ChestCardSubnameListener", "ClassEnergyReduced", "ClassEnergyReducedListener", "ClassEnergyReducedRemovedListener", "Destroyed", "Energy", "EnergyListener", "GameNotificationUpdate", "Handler", "Level", "LockNumber", "LockNumberListener", "New", "Parent", "Position", "Quantity", "RemoveCandidate", "RemoveCandidateListener", "RemoveCandidateRemovedListener", "Replaced", "Selected", "SelectedSnap", "ShellHandler", "ShowedCardInfo", "ShowedCardInfoListener", "SlotHandler", "UiHandler", "Unavailable", "UseCandidate", "View" };
    /// <summary>
    /// Concrete component types by index. The CreateComponent calls in the CardEntity files pass
    /// the same type found here, e.g. CreateComponent(29, typeof(CardComponent)), and the result is
    /// cast directly to that type, so a mismatch would fail at the cast.
    /// </summary>
    public static readonly System.Type[] componentTypes = { typeof(ActiveComponent), typeof(ActiveInScrollComponent), typeof(AnyAttachedCardListenerComponent), typeof(AnyCardFeatureListenerComponent), typeof(AnyCardFeatureRemovedListenerComponent), typeof(AnyCardResultListenerComponent), typeof(AnyChestCardHandlerListenerComponent), typeof(AnyUnavailableListenerComponent), typeof(AnyUnavailableRemovedListenerComponent), typeof(AnyUseCandidateListenerComponent), typeof(AnyUseCandidateRemovedListenerComponent), typeof(AssetComponent), typeof(AssetLoadedComponent), typeof(AttachedCardComponent), typeof(CardActiveInScrollListenerComponent), typeof(CardActiveInScrollRemovedListenerComponent), typeof(CardActiveListenerComponent), typeof(CardActiveRemovedListenerComponent), typeof(CardAnyCardListenerComponent), typeof(CardAnyCardRemovedListenerComponent), typeof(CardAnySelectedListenerComponent), typeof(CardAnySelectedRemovedListenerComponent), typeof(CardAnySelectedSnapListenerComponent), typeof(CardAnyShellHandlerListenerComponent), typeof(CardAnyShellHandlerRemovedListenerComponent), typeof(CardAnySlotHandlerListenerComponent), typeof(CardAnySlotHandlerRemovedListenerComponent), typeof(CardAnyUiHandlerListenerComponent), typeof(CardChestCardQuantityListenerComponent), typeof(CardComponent), typeof(CardCooldownComponent), typeof(CardCooldownListenerComponent), typeof(CardCooldownMaxComponent), typeof(CardCooldownRemovedListenerComponent), typeof(CardDestroyedListenerComponent), typeof(CardFeatureComponent), typeof(CardLevelListenerComponent), typeof(CardLevelRemovedListenerComponent), typeof(CardMoveToPointComponent), typeof(CardMoveToPointListenerComponent), typeof(CardMoveToPointRemovedListenerComponent), typeof(CardNewListenerComponent), typeof(CardNewRemovedListenerComponent), typeof(CardParentListenerComponent), typeof(CardPositionListenerComponent), typeof(CardQuantityListenerComponent), typeof(CardResultComponent), typeof(CardShowFastComponent), typeof(CardShowFastListenerComponent), typeof(ChestCardColorRarityComponent), typeof(ChestCardColorRarityListenerComponent), typeof(ChestCardHandlerComponent), typeof(ChestCardHealthComponent), typeof(ChestCardHealthListenerComponent), typeof(ChestCardNameComponent), typeof(ChestCardNameListenerComponent), typeof(ChestCardQuantityComponent), typeof(ChestCardSizeComponent), typeof(ChestCardSubnameComponent), typeof(ChestCardSubnameListenerComponent), typeof(ClassEnergyReducedComponent), typeof(ClassEnergyReducedListenerComponent), typeof(ClassEnergyReducedRemovedListenerComponent), typeof(DestroyedComponent), typeof(EnergyComponent), typeof(EnergyListenerComponent), typeof(GameNotificationUpdateComponent), typeof(HandlerComponent), typeof(LevelComponent), typeof(LockNumberComponent), typeof(LockNumberListenerComponent), typeof(NewComponent), typeof(ParentComponent), typeof(PositionComponent), typeof(QuantityComponent), typeof(RemoveCandidateComponent), typeof(RemoveCandidateListenerComponent), typeof(RemoveCandidateRemovedListenerComponent), typeof(ReplacedComponent), typeof(SelectedComponent), typeof(SelectedSnapComponent), typeof(ShellHandlerComponent), typeof(ShowedCardInfoComponent), typeof(ShowedCardInfoListenerComponent), typeof(SlotHandlerComponent), typeof(UiHandlerComponent), typeof(UnavailableComponent), typeof(UseCandidateComponent), typeof(ViewComponent) };
}
