/// <summary>
/// Maps every component of the Car context to a fixed integer index, and maps that index back to
/// its name and type. The constants run from 0 to 84 in the same order as the entries of
/// componentNames and componentTypes, so index i selects the i-th name and the i-th type.
/// TotalComponents, 85, is one past the last index and is the size the context is built with. The
/// three lists must stay aligned: inserting a component into one of them without the others shifts
/// every later index onto the wrong name or type.
/// </summary>
public static class CarComponentsLookup {

    /// <summary>
    /// Index 0; indices are contiguous with no gaps, so each value also serves directly as a
    /// position in both arrays below.
    /// </summary>
    public const int AbsorbingShield = 0;

    public const int AbsorbingShieldRemovedListener = 1;

    public const int Active = 2;

    public const int AnyCarEnergyListener = 3;

    public const int AnyCarTypeListener = 4;

    public const int AnyShieldRemovedListener = 5;

    /// <summary>
    /// Asset and AssetLoaded are the separate indices 6 and 7, so an entity can hold either one
    /// without the other.
    /// </summary>
    public const int Asset = 6;

    public const int AssetLoaded = 7;

    public const int BodyPosition = 8;

    public const int BodyRotationRoot = 9;

    public const int Bot = 10;

    public const int BotCooldown = 11;

    public const int CameraTarget = 12;

    public const int CarActiveListener = 13;

    public const int CarActiveRemovedListener = 14;

    public const int CarAnyFinishedListener = 15;

    public const int CarAnyNameListener = 16;

    public const int CarAnyPlaceListener = 17;

    public const int CarAnyPlayerListener = 18;

    public const int CarAnySlotHandlerListener = 19;

    public const int CarAnySlotHandlerRemovedListener = 20;

    public const int CarAnyUiHandlerListener = 21;

    public const int CarAnyWaveNumberListener = 22;

    public const int CarCards = 23;

    public const int CarCardsListener = 24;

    public const int CarCardsRemovedListener = 25;

    /// <summary>
    /// The order follows the component type names alphabetically, ignoring case, which is why Car
    /// (CarComponent) lands at 26 between CarCardsRemovedListener and CarDamage, and CarsCount at
    /// 45 comes before CarSortingOrder.
    /// </summary>
    public const int Car = 26;

    public const int CarDamage = 27;

    public const int CarDamageListener = 28;

    public const int CarDamageResistance = 29;

    public const int CarDestroyedListener = 30;

    public const int CarEmitters = 31;

    public const int CarEmittersListener = 32;

    public const int CarEmittersRemovedListener = 33;

    public const int CarEnergy = 34;

    public const int CarHealth = 35;

    public const int CarHealthListener = 36;

    public const int CarImpulse = 37;

    public const int CarImpulseListener = 38;

    public const int CarLevelListener = 39;

    public const int CarLevelRemovedListener = 40;

    public const int CarParentListener = 41;

    public const int CarPhysics = 42;

    public const int CarPhysicsListener = 43;

    public const int CarPositionListener = 44;

    /// <summary>
    /// CarsCount has index 45 both here and in the name table, where entry 45 is "CarsCount"; an
    /// entry added ahead of it would move both.
    /// </summary>
    public const int CarsCount = 45;

    public const int CarSortingOrder = 46;

    public const int CarSortingOrderListener = 47;

    public const int CarTimeRemainingListener = 48;

    public const int CarTimeRemainingRemovedListener = 49;

    public const int CarTorque = 50;

    public const int CarTorqueListener = 51;

    public const int CarType = 52;

    public const int Culled = 53;

    public const int CullingData = 54;

    public const int Destroyed = 55;

    public const int EnergyBoost = 56;

    public const int EnergyConsumption = 57;

    public const int Finished = 58;

    public const int FlashImmortality = 59;

    public const int Group = 60;

    public const int HealingShield = 61;

    public const int HealingShieldRemovedListener = 62;

    public const int Level = 63;

    public const int MotionEdgeDamping = 64;

    public const int MotionIdle = 65;

    public const int MotionMoving = 66;

    public const int MotionSnappingPoint = 67;

    public const int Name = 68;

    public const int Offscreen = 69;

    public const int OnBump = 70;

    public const int OnBumpListener = 71;

    public const int Parent = 72;

    public const int Place = 73;

    public const int Player = 74;

    /// <summary>
    /// Position (75) and RelativePosition (76) are distinct slots, so code that reads one does not
    /// see the other.
    /// </summary>
    public const int Position = 75;

    public const int RelativePosition = 76;

    /// <summary>
    /// Shield at 77 and ShieldListener at 78 are separate components; having one implies nothing
    /// about the other.
    /// </summary>
    public const int Shield = 77;

    public const int ShieldListener = 78;

    public const int SlotHandler = 79;

    public const int TimeRemaining = 80;

    public const int TimeScale = 81;

    public const int UiHandler = 82;

    public const int View = 83;

    /// <summary>
    /// Last index, 84; a component appended after it would take 85, and TotalComponents, both
    /// arrays and the size passed by CarContext would all have to grow to 86 together.
    /// </summary>
    public const int WaveNumber = 84;

    /// <summary>
    /// A count, not an index: with indices 0 to 84 it equals the length of both arrays, and
    /// CarContext passes the same number, 85, to its base constructor.
    /// </summary>
    public const int TotalComponents = 85;

    /// <summary>
    /// Names by index, so componentNames[CarComponentsLookup.Shield] is "Shield" because both sit
    /// at position 77; readonly fixes only the array reference, and its elements can still be
    /// overwritten.
    /// </summary>
    public static readonly string[] componentNames = {
        "AbsorbingShield",
        "AbsorbingShieldRemovedListener",
        "Active",
        "AnyCarEnergyListener",
        "AnyCarTypeListener",
        "AnyShieldRemovedListener",
        "Asset",
        "AssetLoaded",
        "BodyPosition",
        "BodyRotationRoot",
        "Bot",
        "BotCooldown",
        "CameraTarget",
        "CarActiveListener",
        "CarActiveRemovedListener",
        "CarAnyFinishedListener",
        "CarAnyNameListener",
        "CarAnyPlaceListener",
        "CarAnyPlayerListener",
        "CarAnySlotHandlerListener",
        "CarAnySlotHandlerRemovedListener",
        "CarAnyUiHandlerListener",
        "CarAnyWaveNumberListener",
        "CarCards",
        "CarCardsListener",
        "CarCardsRemovedListener",
        "Car",
        "CarDamage",
        "CarDamageListener",
        "CarDamageResistance",
        "CarDestroyedListener",
        "CarEmitters",
        "CarEmittersListener",
        "CarEmittersRemovedListener",
        "CarEnergy",
        "CarHealth",
        "CarHealthListener",
        "CarImpulse",
        "CarImpulseListener",
        "CarLevelListener",
        "CarLevelRemovedListener",
        "CarParentListener",
        "CarPhysics",
        "CarPhysicsListener",
        "CarPositionListener",
        "CarsCount",
        "CarSortingOrder",
        "CarSortingOrderListener",
        "CarTimeRemainingListener",
        "CarTimeRemainingRemovedListener",
        "CarTorque",
        "CarTorqueListener",
        "CarType",
        "Culled",
        "CullingData",
        "Destroyed",
        "EnergyBoost",
        "EnergyConsumption",
        "Finished",
        "FlashImmortality",
        "Group",
        "HealingShield",
        "HealingShieldRemovedListener",
        "Level",
        "MotionEdgeDamping",
        "MotionIdle",
        "MotionMoving",
        "MotionSnappingPoint",
        "Name",
        "Offscreen",
        "OnBump",
        "OnBumpListener",
        "Parent",
        "Place",
        "Player",
        "Position",
        "RelativePosition",
        "Shield",
        "ShieldListener",
        "SlotHandler",
        "TimeRemaining",
        "TimeScale",
        "UiHandler",
        "View",
        "WaveNumber"
    };

    /// <summary>
    /// Types by index, in the same order as the names; position 83 holds typeof(ViewComponent) to
    /// match the View constant, and the table is passed into the context's ContextInfo.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AbsorbingShieldComponent),
        typeof(AbsorbingShieldRemovedListenerComponent),
        typeof(ActiveComponent),
        typeof(AnyCarEnergyListenerComponent),
        typeof(AnyCarTypeListenerComponent),
        typeof(AnyShieldRemovedListenerComponent),
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(BodyPosition),
        typeof(BodyRotationRootComponent),
        typeof(BotComponent),
        typeof(BotCooldownComponent),
        typeof(CameraTargetComponent),
        typeof(CarActiveListenerComponent),
        typeof(CarActiveRemovedListenerComponent),
        typeof(CarAnyFinishedListenerComponent),
        typeof(CarAnyNameListenerComponent),
        typeof(CarAnyPlaceListenerComponent),
        typeof(CarAnyPlayerListenerComponent),
        typeof(CarAnySlotHandlerListenerComponent),
        typeof(CarAnySlotHandlerRemovedListenerComponent),
        typeof(CarAnyUiHandlerListenerComponent),
        typeof(CarAnyWaveNumberListenerComponent),
        typeof(CarCardsComponent),
        typeof(CarCardsListenerComponent),
        typeof(CarCardsRemovedListenerComponent),
        typeof(CarComponent),
        typeof(CarDamageComponent),
        typeof(CarDamageListenerComponent),
        typeof(CarDamageResistanceComponent),
        typeof(CarDestroyedListenerComponent),
        typeof(CarEmittersComponent),
        typeof(CarEmittersListenerComponent),
        typeof(CarEmittersRemovedListenerComponent),
        typeof(CarEnergyComponent),
        typeof(CarHealthComponent),
        typeof(CarHealthListenerComponent),
        typeof(CarImpulseComponent),
        typeof(CarImpulseListenerComponent),
        typeof(CarLevelListenerComponent),
        typeof(CarLevelRemovedListenerComponent),
        typeof(CarParentListenerComponent),
        typeof(CarPhysicsComponent),
        typeof(CarPhysicsListenerComponent),
        typeof(CarPositionListenerComponent),
        typeof(CarsCountComponent),
        typeof(CarSortingOrderComponent),
        typeof(CarSortingOrderListenerComponent),
        typeof(CarTimeRemainingListenerComponent),
        typeof(CarTimeRemainingRemovedListenerComponent),
        typeof(CarTorqueComponent),
        typeof(CarTorqueListenerComponent),
        typeof(CarTypeComponent),
        typeof(CulledComponent),
        typeof(CullingDataComponent),
        typeof(DestroyedComponent),
        typeof(EnergyBoostComponent),
        typeof(EnergyConsumptionComponent),
        typeof(FinishedComponent),
        typeof(FlashImmortalityComponent),
        typeof(GroupComponent),
        typeof(HealingShieldComponent),
        typeof(HealingShieldRemovedListenerComponent),
        typeof(LevelComponent),
        typeof(MotionEdgeDampingComponent),
        typeof(MotionIdleComponent),
        typeof(MotionMovingComponent),
        typeof(MotionSnappingPointComponent),
        typeof(NameComponent),
        typeof(OffscreenComponent),
        typeof(OnBumpComponent),
        typeof(OnBumpListenerComponent),
        typeof(ParentComponent),
        typeof(PlaceComponent),
        typeof(PlayerComponent),
        typeof(PositionComponent),
        typeof(RelativePositionComponent),
        typeof(ShieldComponent),
        typeof(ShieldListenerComponent),
        typeof(SlotHandlerComponent),
        typeof(TimeRemainingComponent),
        typeof(TimeScaleComponent),
        typeof(UiHandlerComponent),
        typeof(ViewComponent),
        typeof(WaveNumberComponent)
    };
}
