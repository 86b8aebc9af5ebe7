using Entitas;

public sealed partial class AbilityMatcher {

    /// <summary>
    /// Each field caches one single-component matcher and stays null until its property is first
    /// read. The property then builds the matcher and keeps it for the rest of the process, so
    /// every later read returns the same instance.
    /// </summary>
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityAnyCardListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityAnyCardRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityAnyTargetListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityAnyTargetRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbility;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityDestroyedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityHandler;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityLevelListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityLevelRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityParentListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityPositionListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityPreparation;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityPreparationExplosion;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityPreparationExplosionTime;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityResult;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityTimeRemainingListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityTimeRemainingRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAbilityTrail;
    static Entitas.IMatcher<AbilityEntity> _matcherAbsorbingAmount;
    static Entitas.IMatcher<AbilityEntity> _matcherAbsorbingShieldElement;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyAbilityPreparationListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyAbilityPreparationRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyAbilityResultListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyAbilityTrailListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyAbsorbingShieldElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyDroneBulletHitListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyDroneBulletListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyDroneDurationListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyDroneDurationRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyDroneElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyDroneHideListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyDroneLaunchListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyDroneLaunchRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyEmpListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyFlamethrowerListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyFlashListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyHealingShieldElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyMineElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyPreparationShockListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyRegenerationListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyRocketElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyRocketFlameListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyRocketSwarmElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyShieldElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyShieldElementRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyShockHitElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnySpikesElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyTurboFlameListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyTurboSlamElementListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAnyTurboSlamElementRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherAsset;
    static Entitas.IMatcher<AbilityEntity> _matcherAssetLoaded;
    static Entitas.IMatcher<AbilityEntity> _matcherAutoTrigger;
    static Entitas.IMatcher<AbilityEntity> _matcherAutoTriggerListener;
    static Entitas.IMatcher<AbilityEntity> _matcherBulletDirection;
    static Entitas.IMatcher<AbilityEntity> _matcherBulletDirectionListener;
    static Entitas.IMatcher<AbilityEntity> _matcherCard;
    static Entitas.IMatcher<AbilityEntity> _matcherDestroyed;
    static Entitas.IMatcher<AbilityEntity> _matcherDroneBullet;
    static Entitas.IMatcher<AbilityEntity> _matcherDroneBulletHit;
    static Entitas.IMatcher<AbilityEntity> _matcherDroneDuration;
    static Entitas.IMatcher<AbilityEntity> _matcherDroneElement;
    static Entitas.IMatcher<AbilityEntity> _matcherDroneHide;
    static Entitas.IMatcher<AbilityEntity> _matcherDroneLaunch;
    static Entitas.IMatcher<AbilityEntity> _matcherElementBlink;
    static Entitas.IMatcher<AbilityEntity> _matcherElementBlinkListener;
    static Entitas.IMatcher<AbilityEntity> _matcherElementBlinkRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherEmp;
    static Entitas.IMatcher<AbilityEntity> _matcherFlamethrower;
    static Entitas.IMatcher<AbilityEntity> _matcherFlash;
    static Entitas.IMatcher<AbilityEntity> _matcherHandler;
    static Entitas.IMatcher<AbilityEntity> _matcherHealingShieldElement;
    static Entitas.IMatcher<AbilityEntity> _matcherLevel;
    static Entitas.IMatcher<AbilityEntity> _matcherMineElement;
    static Entitas.IMatcher<AbilityEntity> _matcherParent;
    static Entitas.IMatcher<AbilityEntity> _matcherPosition;
    static Entitas.IMatcher<AbilityEntity> _matcherPreparationShock;
    static Entitas.IMatcher<AbilityEntity> _matcherRegeneration;
    static Entitas.IMatcher<AbilityEntity> _matcherRelativePosition;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketAbilityEnemyAim;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketElement;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketFlame;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketLaunch;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketLaunchListener;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketLaunchRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketSwarmElement;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketSwarmLaunch;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketSwarmLaunchListener;
    static Entitas.IMatcher<AbilityEntity> _matcherRocketSwarmLaunchRemovedListener;
    static Entitas.IMatcher<AbilityEntity> _matcherShieldElement;
    static Entitas.IMatcher<AbilityEntity> _matcherShockHit;
    static Entitas.IMatcher<AbilityEntity> _matcherShockHitElement;
    static Entitas.IMatcher<AbilityEntity> _matcherShockShot;
    static Entitas.IMatcher<AbilityEntity> _matcherSmartRocketElement;
    static Entitas.IMatcher<AbilityEntity> _matcherSpikesElement;
    static Entitas.IMatcher<AbilityEntity> _matcherTarget;
    static Entitas.IMatcher<AbilityEntity> _matcherTargetSelector;
    static Entitas.IMatcher<AbilityEntity> _matcherTimeRemaining;
    static Entitas.IMatcher<AbilityEntity> _matcherTimeScale;
    static Entitas.IMatcher<AbilityEntity> _matcherTurboFlame;
    static Entitas.IMatcher<AbilityEntity> _matcherTurboSlamAttack;
    static Entitas.IMatcher<AbilityEntity> _matcherTurboSlamElement;
    static Entitas.IMatcher<AbilityEntity> _matcherTurboSlamHittedCars;
    static Entitas.IMatcher<AbilityEntity> _matcherView;

    /// <summary>
    /// Pass-through to Entitas so that callers can compose matchers without naming AbilityEntity
    /// each time. Indices must come from AbilityComponentsLookup, because an index from another
    /// context's lookup would select an unrelated component.
    /// </summary>
    public static Entitas.IAllOfMatcher<AbilityEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<AbilityEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers into one that requires all of their components. For example,
    /// AllOf(Position, View) selects entities that carry both components.
    /// </summary>
    public static Entitas.IAllOfMatcher<AbilityEntity> AllOf(params Entitas.IMatcher<AbilityEntity>[] matchers) {
        return Entitas.Matcher<AbilityEntity>.AllOf(matchers);
    }

    /// <summary>
    /// The returned matcher accepts an entity holding at least one of the listed component indices.
    /// </summary>
    public static Entitas.IAnyOfMatcher<AbilityEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<AbilityEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Combines existing matchers into one that accepts any of their components, for example
    /// AnyOf(RocketElement, RocketSwarmElement).
    /// </summary>
    public static Entitas.IAnyOfMatcher<AbilityEntity> AnyOf(params Entitas.IMatcher<AbilityEntity>[] matchers) {
        return Entitas.Matcher<AbilityEntity>.AnyOf(matchers);
    }
}
