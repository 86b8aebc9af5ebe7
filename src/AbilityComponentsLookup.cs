/// <summary>
/// Each constant is the slot index of its component in every AbilityEntity, and the order must
/// match componentNames and componentTypes entry for entry.
/// </summary>
public static class AbilityComponentsLookup {

    /// <summary>
    /// Indices run from 0 to 103 with no gaps or repeats, so each constant can index an entity's
    /// component array directly. Adding or removing a component shifts every slot after it, and
    /// componentNames, componentTypes and TotalComponents must then change in step.
    /// </summary>
    public const int AbilityAnyCardListener = 0;
    public const int AbilityAnyCardRemovedListener = 1;
    public const int AbilityAnyTargetListener = 2;
    public const int AbilityAnyTargetRemovedListener = 3;
    /// <summary>
    /// PrintRace finds the cards a car has used by matching entities that have both this slot and
    /// Handler (70) set. It then keeps the ones whose handler value is that car.
    /// </summary>
    public const int Ability = 4;
    public const int AbilityDestroyedListener = 5;
    /// <summary>
    /// This slot holds AbilityHandlerComponent and is distinct from Handler at 70. PrintRace
    /// matches on Handler at 70 and reads it as handler.value.
    /// </summary>
    public const int AbilityHandler = 6;
    public const int AbilityLevelListener = 7;
    public const int AbilityLevelRemovedListener = 8;
    public const int AbilityParentListener = 9;
    public const int AbilityPositionListener = 10;
    /// <summary>
    /// Holds AbilityPreparationComponent's float time. Its Event(Any) and Event(Any, Removed)
    /// attributes are why slots 20 and 21 exist. PrintRace adds "preparing" to a used card while
    /// this slot is set.
    /// </summary>
    public const int AbilityPreparation = 11;
    /// <summary>
    /// Carries a string path and a float livingTime. No matching listener slot exists because the
    /// component declares no event.
    /// </summary>
    public const int AbilityPreparationExplosion = 12;
    /// <summary>
    /// Holds a single float value and, like slot 12, has no listener slot.
    /// </summary>
    public const int AbilityPreparationExplosionTime = 13;
    /// <summary>
    /// CreateAbilityResult fills four slots on a fresh entity: this one with Success or Blocked,
    /// Handler (70) with the source car, Target (95) with the target car, and Card (56) with the
    /// card type. Its Event(Any) attribute gives listener slot 22.
    /// </summary>
    public const int AbilityResult = 14;
    public const int AbilityTimeRemainingListener = 15;
    public const int AbilityTimeRemainingRemovedListener = 16;
    /// <summary>
    /// Holds the CardType of AbilityTrailComponent, and its Event(Any) attribute gives listener
    /// slot 23.
    /// </summary>
    public const int AbilityTrail = 17;
    public const int AbsorbingAmount = 18;
    public const int AbsorbingShieldElement = 19;
    /// <summary>
    /// Listener slot paired with AbilityPreparation (11) being set. Slot 21 is the counterpart for
    /// its removal.
    /// </summary>
    public const int AnyAbilityPreparationListener = 20;
    public const int AnyAbilityPreparationRemovedListener = 21;
    /// <summary>
    /// Listener slot produced by AbilityResult's Event(Any) attribute.
    /// </summary>
    public const int AnyAbilityResultListener = 22;
    /// <summary>
    /// Listener slot produced by AbilityTrail's Event(Any) attribute.
    /// </summary>
    public const int AnyAbilityTrailListener = 23;
    public const int AnyAbsorbingShieldElementListener = 24;
    public const int AnyDroneBulletHitListener = 25;
    public const int AnyDroneBulletListener = 26;
    public const int AnyDroneDurationListener = 27;
    public const int AnyDroneDurationRemovedListener = 28;
    public const int AnyDroneElementListener = 29;
    public const int AnyDroneHideListener = 30;
    public const int AnyDroneLaunchListener = 31;
    public const int AnyDroneLaunchRemovedListener = 32;
    public const int AnyEmpListener = 33;
    public const int AnyFlamethrowerListener = 34;
    public const int AnyFlashListener = 35;
    public const int AnyHealingShieldElementListener = 36;
    public const int AnyMineElementListener = 37;
    public const int AnyPreparationShockListener = 38;
    public const int AnyRegenerationListener = 39;
    public const int AnyRocketElementListener = 40;
    public const int AnyRocketFlameListener = 41;
    public const int AnyRocketSwarmElementListener = 42;
    public const int AnyShieldElementListener = 43;
    public const int AnyShieldElementRemovedListener = 44;
    public const int AnyShockHitElementListener = 45;
    public const int AnySpikesElementListener = 46;
    public const int AnyTurboFlameListener = 47;
    public const int AnyTurboSlamElementListener = 48;
    public const int AnyTurboSlamElementRemovedListener = 49;
    public const int Asset = 50;
    public const int AssetLoaded = 51;
    public const int AutoTrigger = 52;
    public const int AutoTriggerListener = 53;
    public const int BulletDirection = 54;
    public const int BulletDirectionListener = 55;
    /// <summary>
    /// Set on each ability result entity with the card that was used, next to AbilityResult (14).
    /// </summary>
    public const int Card = 56;
    public const int Destroyed = 57;
    public const int DroneBullet = 58;
    public const int DroneBulletHit = 59;
    public const int DroneDuration = 60;
    public const int DroneElement = 61;
    public const int DroneHide = 62;
    public const int DroneLaunch = 63;
    /// <summary>
    /// PrintRace appends "blinking" to a mine on a car when this slot is set. Slots 65 and 66 are
    /// its listeners for set and removed.
    /// </summary>
    public const int ElementBlink = 64;
    public const int ElementBlinkListener = 65;
    public const int ElementBlinkRemovedListener = 66;
    public const int Emp = 67;
    public const int Flamethrower = 68;
    public const int Flash = 69;
    /// <summary>
    /// This is the Handler that PrintRace uses to tie abilities, mines and ability results to a
    /// car. For ability results it holds the car that used the card.
    /// </summary>
    public const int Handler = 70;
    public const int HealingShieldElement = 71;
    public const int Level = 72;
    /// <summary>
    /// PrintRace lists an entity as "mine" under a car's effects when it has this slot together
    /// with Handler (70) and that handler is the car.
    /// </summary>
    public const int MineElement = 73;
    public const int Parent = 74;
    /// <summary>
    /// PrintRace subtracts this position from the target's bodyPosition to get a rocket's distance.
    /// For example, a target at (3,4,0) and a rocket at (0,0,0) print "at 5.0". The distance is
    /// printed only when both this slot and Target (95) are set.
    /// </summary>
    public const int Position = 75;
    public const int PreparationShock = 76;
    public const int Regeneration = 77;
    public const int RelativePosition = 78;
    public const int RocketAbilityEnemyAim = 79;
    /// <summary>
    /// PrintRace matches rockets with AnyOf this slot and RocketSwarmElement (85). An entity with
    /// this slot prints as "rocket", and one without it as "swarm rocket".
    /// </summary>
    public const int RocketElement = 80;
    public const int RocketFlame = 81;
    /// <summary>
    /// While this slot or RocketSwarmLaunch (86) is set, PrintRace shows the rocket as "launching";
    /// otherwise it shows it as "homing".
    /// </summary>
    public const int RocketLaunch = 82;
    public const int RocketLaunchListener = 83;
    public const int RocketLaunchRemovedListener = 84;
    /// <summary>
    /// Second member of the AnyOf rocket match. Its launch state is read from slot 86 rather than
    /// 82.
    /// </summary>
    public const int RocketSwarmElement = 85;
    public const int RocketSwarmLaunch = 86;
    public const int RocketSwarmLaunchListener = 87;
    public const int RocketSwarmLaunchRemovedListener = 88;
    public const int ShieldElement = 89;
    public const int ShockHit = 90;
    public const int ShockHitElement = 91;
    public const int ShockShot = 92;
    public const int SmartRocketElement = 93;
    public const int SpikesElement = 94;
    /// <summary>
    /// On an ability result this holds the car the card was used on. On a rocket it names the car
    /// aimed at, and the rocket prints "none" when this slot is unset.
    /// </summary>
    public const int Target = 95;
    public const int TargetSelector = 96;
    public const int TimeRemaining = 97;
    public const int TimeScale = 98;
    public const int TurboFlame = 99;
    public const int TurboSlamAttack = 100;
    public const int TurboSlamElement = 101;
    public const int TurboSlamHittedCars = 102;
    /// <summary>
    /// The highest index, so TotalComponents must be 104.
    /// </summary>
    public const int View = 103;

    /// <summary>
    /// Sizes each entity's component array, so it must stay one past the highest index, 103 + 1 =
    /// 104.
    /// </summary>
    public const int TotalComponents = 104;

    /// <summary>
    /// Entry i is the name of the component at slot i, spelled as its constant and without the
    /// "Component" suffix of its type. For example, entry 70 is "Handler" for HandlerComponent. The
    /// context receives this array through ContextInfo, so it needs one entry per slot, 104 in all,
    /// in constant order.
    /// </summary>
    public static readonly string[] componentNames = {
        "AbilityAnyCardListener",
        "AbilityAnyCardRemovedListener",
        "AbilityAnyTargetListener",
        "AbilityAnyTargetRemovedListener",
        "Ability",
        "AbilityDestroyedListener",
        "AbilityHandler",
        "AbilityLevelListener",
        "AbilityLevelRemovedListener",
        "AbilityParentListener",
        "AbilityPositionListener",
        "AbilityPreparation",
        "AbilityPreparationExplosion",
        "AbilityPreparationExplosionTime",
        "AbilityResult",
        "AbilityTimeRemainingListener",
        "AbilityTimeRemainingRemovedListener",
        "AbilityTrail",
        "AbsorbingAmount",
        "AbsorbingShieldElement",
        "AnyAbilityPreparationListener",
        "AnyAbilityPreparationRemovedListener",
        "AnyAbilityResultListener",
        "AnyAbilityTrailListener",
        "AnyAbsorbingShieldElementListener",
        "AnyDroneBulletHitListener",
        "AnyDroneBulletListener",
        "AnyDroneDurationListener",
        "AnyDroneDurationRemovedListener",
        "AnyDroneElementListener",
        "AnyDroneHideListener",
        "AnyDroneLaunchListener",
        "AnyDroneLaunchRemovedListener",
        "AnyEmpListener",
        "AnyFlamethrowerListener",
        "AnyFlashListener",
        "AnyHealingShieldElementListener",
        "AnyMineElementListener",
        "AnyPreparationShockListener",
        "AnyRegenerationListener",
        "AnyRocketElementListener",
        "AnyRocketFlameListener",
        "AnyRocketSwarmElementListener",
        "AnyShieldElementListener",
        "AnyShieldElementRemovedListener",
        "AnyShockHitElementListener",
        "AnySpikesElementListener",
        "AnyTurboFlameListener",
        "AnyTurboSlamElementListener",
        "AnyTurboSlamElementRemovedListener",
        "Asset",
        "AssetLoaded",
        "AutoTrigger",
        "AutoTriggerListener",
        "BulletDirection",
        "BulletDirectionListener",
        "Card",
        "Destroyed",
        "DroneBullet",
        "DroneBulletHit",
        "DroneDuration",
        "DroneElement",
        "DroneHide",
        "DroneLaunch",
        "ElementBlink",
        "ElementBlinkListener",
        "ElementBlinkRemovedListener",
        "Emp",
        "Flamethrower",
        "Flash",
        "Handler",
        "HealingShieldElement",
        "Level",
        "MineElement",
        "Parent",
        "Position",
        "PreparationShock",
        "Regeneration",
        "RelativePosition",
        "RocketAbilityEnemyAim",
        "RocketElement",
        "RocketFlame",
        "RocketLaunch",
        "RocketLaunchListener",
        "RocketLaunchRemovedListener",
        "RocketSwarmElement",
        "RocketSwarmLaunch",
        "RocketSwarmLaunchListener",
        "RocketSwarmLaunchRemovedListener",
        "ShieldElement",
        "ShockHit",
        "ShockHitElement",
        "ShockShot",
        "SmartRocketElement",
        "SpikesElement",
        "Target",
        "TargetSelector",
        "TimeRemaining",
        "TimeScale",
        "TurboFlame",
        "TurboSlamAttack",
        "TurboSlamElement",
        "TurboSlamHittedCars",
        "View"
    };

    /// <summary>
    /// Entry i is the component class stored at slot i, so a component's type, name and constant
    /// must share one index. For example, index 6 is AbilityHandlerComponent and index 70 is
    /// HandlerComponent. Misaligning one entry would pair every later slot with the wrong class.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AbilityAnyCardListenerComponent),
        typeof(AbilityAnyCardRemovedListenerComponent),
        typeof(AbilityAnyTargetListenerComponent),
        typeof(AbilityAnyTargetRemovedListenerComponent),
        typeof(AbilityComponent),
        typeof(AbilityDestroyedListenerComponent),
        typeof(AbilityHandlerComponent),
        typeof(AbilityLevelListenerComponent),
        typeof(AbilityLevelRemovedListenerComponent),
        typeof(AbilityParentListenerComponent),
        typeof(AbilityPositionListenerComponent),
        typeof(AbilityPreparationComponent),
        typeof(AbilityPreparationExplosionComponent),
        typeof(AbilityPreparationExplosionTimeComponent),
        typeof(AbilityResultComponent),
        typeof(AbilityTimeRemainingListenerComponent),
        typeof(AbilityTimeRemainingRemovedListenerComponent),
        typeof(AbilityTrailComponent),
        typeof(AbsorbingAmountComponent),
        typeof(AbsorbingShieldElementComponent),
        typeof(AnyAbilityPreparationListenerComponent),
        typeof(AnyAbilityPreparationRemovedListenerComponent),
        typeof(AnyAbilityResultListenerComponent),
        typeof(AnyAbilityTrailListenerComponent),
        typeof(AnyAbsorbingShieldElementListenerComponent),
        typeof(AnyDroneBulletHitListenerComponent),
        typeof(AnyDroneBulletListenerComponent),
        typeof(AnyDroneDurationListenerComponent),
        typeof(AnyDroneDurationRemovedListenerComponent),
        typeof(AnyDroneElementListenerComponent),
        typeof(AnyDroneHideListenerComponent),
        typeof(AnyDroneLaunchListenerComponent),
        typeof(AnyDroneLaunchRemovedListenerComponent),
        typeof(AnyEmpListenerComponent),
        typeof(AnyFlamethrowerListenerComponent),
        typeof(AnyFlashListenerComponent),
        typeof(AnyHealingShieldElementListenerComponent),
        typeof(AnyMineElementListenerComponent),
        typeof(AnyPreparationShockListenerComponent),
        typeof(AnyRegenerationListenerComponent),
        typeof(AnyRocketElementListenerComponent),
        typeof(AnyRocketFlameListenerComponent),
        typeof(AnyRocketSwarmElementListenerComponent),
        typeof(AnyShieldElementListenerComponent),
        typeof(AnyShieldElementRemovedListenerComponent),
        typeof(AnyShockHitElementListenerComponent),
        typeof(AnySpikesElementListenerComponent),
        typeof(AnyTurboFlameListenerComponent),
        typeof(AnyTurboSlamElementListenerComponent),
        typeof(AnyTurboSlamElementRemovedListenerComponent),
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(AutoTriggerComponent),
        typeof(AutoTriggerListenerComponent),
        typeof(BulletDirectionComponent),
        typeof(BulletDirectionListenerComponent),
        typeof(CardComponent),
        typeof(DestroyedComponent),
        typeof(DroneBulletComponent),
        typeof(DroneBulletHitComponent),
        typeof(DroneDurationComponent),
        typeof(DroneElementComponent),
        typeof(DroneHideComponent),
        typeof(DroneLaunchComponent),
        typeof(ElementBlinkComponent),
        typeof(ElementBlinkListenerComponent),
        typeof(ElementBlinkRemovedListenerComponent),
        typeof(EmpComponent),
        typeof(FlamethrowerComponent),
        typeof(FlashComponent),
        typeof(HandlerComponent),
        typeof(HealingShieldElementComponent),
        typeof(LevelComponent),
        typeof(MineElementComponent),
        typeof(ParentComponent),
        typeof(PositionComponent),
        typeof(PreparationShockComponent),
        typeof(RegenerationComponent),
        typeof(RelativePositionComponent),
        typeof(RocketAbilityEnemyAimComponent),
        typeof(RocketElementComponent),
        typeof(RocketFlameComponent),
        typeof(RocketLaunchComponent),
        typeof(RocketLaunchListenerComponent),
        typeof(RocketLaunchRemovedListenerComponent),
        typeof(RocketSwarmElementComponent),
        typeof(RocketSwarmLaunchComponent),
        typeof(RocketSwarmLaunchListenerComponent),
        typeof(RocketSwarmLaunchRemovedListenerComponent),
        typeof(ShieldElementComponent),
        typeof(ShockHitComponent),
        typeof(ShockHitElementComponent),
        typeof(ShockShotComponent),
        typeof(SmartRocketElementComponent),
        typeof(SpikesElementComponent),
        typeof(TargetComponent),
        typeof(TargetSelectorComponent),
        typeof(TimeRemainingComponent),
        typeof(TimeScaleComponent),
        typeof(TurboFlameComponent),
        typeof(TurboSlamAttackComponent),
        typeof(TurboSlamElementComponent),
        typeof(TurboSlamHittedCarsComponent),
        typeof(ViewComponent)
    };
}
