public sealed partial class AbilityMatcher {

    /// <summary>
    /// Every property in this file follows one pattern: on the first read it builds an AllOf
    /// matcher for a single component index, attaches the component name table and caches the
    /// result in its static field. That field is declared in the other part of this partial class.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityAnyCardListener {
        get {
            if (_matcherAbilityAnyCardListener == null) {
                // The cast to the concrete Matcher type is needed because componentNames is set on
                // that type rather than on the interface. This assumes Matcher.AllOf returns a
                // Matcher, which holds for this call.
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityAnyCardListener);
                // The name table lets the matcher print component names instead of raw indices,
                // for example in its ToString output and in error messages. Without it the matcher
                // still works, but it reports bare numbers.
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                // The cache is assigned only after componentNames is set. A concurrent reader that
                // sees a non-null field therefore gets a matcher whose names are already filled
                // in.
                _matcherAbilityAnyCardListener = matcher;
            }

            return _matcherAbilityAnyCardListener;
        }
    }

    /// <summary>
    /// Removed-listener matchers select entities that subscribe to component removal. They are kept
    /// separate from the plain listener matchers so that add and remove subscribers form different
    /// groups.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityAnyCardRemovedListener {
        get {
            if (_matcherAbilityAnyCardRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityAnyCardRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityAnyCardRemovedListener = matcher;
            }

            return _matcherAbilityAnyCardRemovedListener;
        }
    }

    /// <summary>
    /// Follows the cache-on-first-read pattern described at AbilityAnyCardListener.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityAnyTargetListener {
        get {
            if (_matcherAbilityAnyTargetListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityAnyTargetListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityAnyTargetListener = matcher;
            }

            return _matcherAbilityAnyTargetListener;
        }
    }

    /// <summary>
    /// Follows the same lazy, cached pattern. The matcher selects only by the presence of this one
    /// component.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityAnyTargetRemovedListener {
        get {
            if (_matcherAbilityAnyTargetRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityAnyTargetRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityAnyTargetRemovedListener = matcher;
            }

            return _matcherAbilityAnyTargetRemovedListener;
        }
    }

    /// <summary>
    /// This matcher selects every entity that carries the Ability component. It does not filter on
    /// any other component.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> Ability {
        get {
            if (_matcherAbility == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Ability);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbility = matcher;
            }

            return _matcherAbility;
        }
    }

    /// <summary>
    /// Same lazy build-and-cache steps as the properties above.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityDestroyedListener {
        get {
            if (_matcherAbilityDestroyedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityDestroyedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityDestroyedListener = matcher;
            }

            return _matcherAbilityDestroyedListener;
        }
    }

    /// <summary>
    /// Same pattern. AbilityHandler and Handler are separate components with separate lookup
    /// indices, so their matchers are not interchangeable.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityHandler {
        get {
            if (_matcherAbilityHandler == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityHandler);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityHandler = matcher;
            }

            return _matcherAbilityHandler;
        }
    }

    /// <summary>
    /// Same lazy single-component matcher as the other properties.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityLevelListener {
        get {
            if (_matcherAbilityLevelListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityLevelListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityLevelListener = matcher;
            }

            return _matcherAbilityLevelListener;
        }
    }

    /// <summary>
    /// Same pattern as the other removed-listener matchers.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityLevelRemovedListener {
        get {
            if (_matcherAbilityLevelRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityLevelRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityLevelRemovedListener = matcher;
            }

            return _matcherAbilityLevelRemovedListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AbilityParentListener {
        get {
            if (_matcherAbilityParentListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityParentListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityParentListener = matcher;
            }

            return _matcherAbilityParentListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AbilityPositionListener {
        get {
            if (_matcherAbilityPositionListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityPositionListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityPositionListener = matcher;
            }

            return _matcherAbilityPositionListener;
        }
    }

    /// <summary>
    /// Same pattern. AbilityPreparation, AbilityPreparationExplosion and
    /// AbilityPreparationExplosionTime each match only their own component. Holding one of them
    /// does not imply holding the others.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityPreparation {
        get {
            if (_matcherAbilityPreparation == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityPreparation);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityPreparation = matcher;
            }

            return _matcherAbilityPreparation;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AbilityPreparationExplosion {
        get {
            if (_matcherAbilityPreparationExplosion == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityPreparationExplosion);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityPreparationExplosion = matcher;
            }

            return _matcherAbilityPreparationExplosion;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AbilityPreparationExplosionTime {
        get {
            if (_matcherAbilityPreparationExplosionTime == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityPreparationExplosionTime);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityPreparationExplosionTime = matcher;
            }

            return _matcherAbilityPreparationExplosionTime;
        }
    }

    /// <summary>
    /// Same lazy build-and-cache steps.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityResult {
        get {
            if (_matcherAbilityResult == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityResult);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityResult = matcher;
            }

            return _matcherAbilityResult;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AbilityTimeRemainingListener {
        get {
            if (_matcherAbilityTimeRemainingListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityTimeRemainingListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityTimeRemainingListener = matcher;
            }

            return _matcherAbilityTimeRemainingListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AbilityTimeRemainingRemovedListener {
        get {
            if (_matcherAbilityTimeRemainingRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityTimeRemainingRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityTimeRemainingRemovedListener = matcher;
            }

            return _matcherAbilityTimeRemainingRemovedListener;
        }
    }

    /// <summary>
    /// Same pattern as the properties above.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbilityTrail {
        get {
            if (_matcherAbilityTrail == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbilityTrail);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbilityTrail = matcher;
            }

            return _matcherAbilityTrail;
        }
    }

    /// <summary>
    /// Same pattern as the properties above.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AbsorbingAmount {
        get {
            if (_matcherAbsorbingAmount == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbsorbingAmount);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbsorbingAmount = matcher;
            }

            return _matcherAbsorbingAmount;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AbsorbingShieldElement {
        get {
            if (_matcherAbsorbingShieldElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AbsorbingShieldElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAbsorbingShieldElement = matcher;
            }

            return _matcherAbsorbingShieldElement;
        }
    }

    /// <summary>
    /// Same pattern. The Any listener matchers are separate components from the non-Any ones, and
    /// each is looked up by its own index.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AnyAbilityPreparationListener {
        get {
            if (_matcherAnyAbilityPreparationListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyAbilityPreparationListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyAbilityPreparationListener = matcher;
            }

            return _matcherAnyAbilityPreparationListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyAbilityPreparationRemovedListener {
        get {
            if (_matcherAnyAbilityPreparationRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyAbilityPreparationRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyAbilityPreparationRemovedListener = matcher;
            }

            return _matcherAnyAbilityPreparationRemovedListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyAbilityResultListener {
        get {
            if (_matcherAnyAbilityResultListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyAbilityResultListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyAbilityResultListener = matcher;
            }

            return _matcherAnyAbilityResultListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyAbilityTrailListener {
        get {
            if (_matcherAnyAbilityTrailListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyAbilityTrailListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyAbilityTrailListener = matcher;
            }

            return _matcherAnyAbilityTrailListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyAbsorbingShieldElementListener {
        get {
            if (_matcherAnyAbsorbingShieldElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyAbsorbingShieldElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyAbsorbingShieldElementListener = matcher;
            }

            return _matcherAnyAbsorbingShieldElementListener;
        }
    }

    /// <summary>
    /// Same pattern. DroneBulletHit and DroneBullet listeners are distinct components with distinct
    /// matchers.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AnyDroneBulletHitListener {
        get {
            if (_matcherAnyDroneBulletHitListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyDroneBulletHitListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyDroneBulletHitListener = matcher;
            }

            return _matcherAnyDroneBulletHitListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyDroneBulletListener {
        get {
            if (_matcherAnyDroneBulletListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyDroneBulletListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyDroneBulletListener = matcher;
            }

            return _matcherAnyDroneBulletListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyDroneDurationListener {
        get {
            if (_matcherAnyDroneDurationListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyDroneDurationListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyDroneDurationListener = matcher;
            }

            return _matcherAnyDroneDurationListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyDroneDurationRemovedListener {
        get {
            if (_matcherAnyDroneDurationRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyDroneDurationRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyDroneDurationRemovedListener = matcher;
            }

            return _matcherAnyDroneDurationRemovedListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyDroneElementListener {
        get {
            if (_matcherAnyDroneElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyDroneElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyDroneElementListener = matcher;
            }

            return _matcherAnyDroneElementListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyDroneHideListener {
        get {
            if (_matcherAnyDroneHideListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyDroneHideListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyDroneHideListener = matcher;
            }

            return _matcherAnyDroneHideListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyDroneLaunchListener {
        get {
            if (_matcherAnyDroneLaunchListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyDroneLaunchListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyDroneLaunchListener = matcher;
            }

            return _matcherAnyDroneLaunchListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyDroneLaunchRemovedListener {
        get {
            if (_matcherAnyDroneLaunchRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyDroneLaunchRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyDroneLaunchRemovedListener = matcher;
            }

            return _matcherAnyDroneLaunchRemovedListener;
        }
    }

    /// <summary>
    /// Same lazy single-component matcher.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AnyEmpListener {
        get {
            if (_matcherAnyEmpListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyEmpListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyEmpListener = matcher;
            }

            return _matcherAnyEmpListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyFlamethrowerListener {
        get {
            if (_matcherAnyFlamethrowerListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyFlamethrowerListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyFlamethrowerListener = matcher;
            }

            return _matcherAnyFlamethrowerListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyFlashListener {
        get {
            if (_matcherAnyFlashListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyFlashListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyFlashListener = matcher;
            }

            return _matcherAnyFlashListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyHealingShieldElementListener {
        get {
            if (_matcherAnyHealingShieldElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyHealingShieldElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyHealingShieldElementListener = matcher;
            }

            return _matcherAnyHealingShieldElementListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyMineElementListener {
        get {
            if (_matcherAnyMineElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyMineElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyMineElementListener = matcher;
            }

            return _matcherAnyMineElementListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyPreparationShockListener {
        get {
            if (_matcherAnyPreparationShockListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyPreparationShockListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyPreparationShockListener = matcher;
            }

            return _matcherAnyPreparationShockListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyRegenerationListener {
        get {
            if (_matcherAnyRegenerationListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyRegenerationListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyRegenerationListener = matcher;
            }

            return _matcherAnyRegenerationListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyRocketElementListener {
        get {
            if (_matcherAnyRocketElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyRocketElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyRocketElementListener = matcher;
            }

            return _matcherAnyRocketElementListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyRocketFlameListener {
        get {
            if (_matcherAnyRocketFlameListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyRocketFlameListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyRocketFlameListener = matcher;
            }

            return _matcherAnyRocketFlameListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyRocketSwarmElementListener {
        get {
            if (_matcherAnyRocketSwarmElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyRocketSwarmElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyRocketSwarmElementListener = matcher;
            }

            return _matcherAnyRocketSwarmElementListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyShieldElementListener {
        get {
            if (_matcherAnyShieldElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyShieldElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyShieldElementListener = matcher;
            }

            return _matcherAnyShieldElementListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyShieldElementRemovedListener {
        get {
            if (_matcherAnyShieldElementRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyShieldElementRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyShieldElementRemovedListener = matcher;
            }

            return _matcherAnyShieldElementRemovedListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyShockHitElementListener {
        get {
            if (_matcherAnyShockHitElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyShockHitElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyShockHitElementListener = matcher;
            }

            return _matcherAnyShockHitElementListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnySpikesElementListener {
        get {
            if (_matcherAnySpikesElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnySpikesElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnySpikesElementListener = matcher;
            }

            return _matcherAnySpikesElementListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyTurboFlameListener {
        get {
            if (_matcherAnyTurboFlameListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyTurboFlameListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyTurboFlameListener = matcher;
            }

            return _matcherAnyTurboFlameListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyTurboSlamElementListener {
        get {
            if (_matcherAnyTurboSlamElementListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyTurboSlamElementListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyTurboSlamElementListener = matcher;
            }

            return _matcherAnyTurboSlamElementListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AnyTurboSlamElementRemovedListener {
        get {
            if (_matcherAnyTurboSlamElementRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AnyTurboSlamElementRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAnyTurboSlamElementRemovedListener = matcher;
            }

            return _matcherAnyTurboSlamElementRemovedListener;
        }
    }

    /// <summary>
    /// Same pattern. Asset and AssetLoaded are separate components, so matching Asset does not
    /// imply that loading has finished.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Asset);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AssetLoaded);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    /// <summary>
    /// Same pattern. AutoTrigger and AutoTriggerListener are separate components.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> AutoTrigger {
        get {
            if (_matcherAutoTrigger == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AutoTrigger);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAutoTrigger = matcher;
            }

            return _matcherAutoTrigger;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> AutoTriggerListener {
        get {
            if (_matcherAutoTriggerListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.AutoTriggerListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherAutoTriggerListener = matcher;
            }

            return _matcherAutoTriggerListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> BulletDirection {
        get {
            if (_matcherBulletDirection == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.BulletDirection);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherBulletDirection = matcher;
            }

            return _matcherBulletDirection;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> BulletDirectionListener {
        get {
            if (_matcherBulletDirectionListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.BulletDirectionListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherBulletDirectionListener = matcher;
            }

            return _matcherBulletDirectionListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> Card {
        get {
            if (_matcherCard == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Card);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherCard = matcher;
            }

            return _matcherCard;
        }
    }

    /// <summary>
    /// Same pattern. This matcher selects entities that carry the Destroyed component; it does not
    /// remove them.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Destroyed);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> DroneBullet {
        get {
            if (_matcherDroneBullet == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.DroneBullet);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherDroneBullet = matcher;
            }

            return _matcherDroneBullet;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> DroneBulletHit {
        get {
            if (_matcherDroneBulletHit == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.DroneBulletHit);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherDroneBulletHit = matcher;
            }

            return _matcherDroneBulletHit;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> DroneDuration {
        get {
            if (_matcherDroneDuration == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.DroneDuration);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherDroneDuration = matcher;
            }

            return _matcherDroneDuration;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> DroneElement {
        get {
            if (_matcherDroneElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.DroneElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherDroneElement = matcher;
            }

            return _matcherDroneElement;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> DroneHide {
        get {
            if (_matcherDroneHide == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.DroneHide);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherDroneHide = matcher;
            }

            return _matcherDroneHide;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> DroneLaunch {
        get {
            if (_matcherDroneLaunch == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.DroneLaunch);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherDroneLaunch = matcher;
            }

            return _matcherDroneLaunch;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> ElementBlink {
        get {
            if (_matcherElementBlink == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.ElementBlink);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherElementBlink = matcher;
            }

            return _matcherElementBlink;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> ElementBlinkListener {
        get {
            if (_matcherElementBlinkListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.ElementBlinkListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherElementBlinkListener = matcher;
            }

            return _matcherElementBlinkListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> ElementBlinkRemovedListener {
        get {
            if (_matcherElementBlinkRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.ElementBlinkRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherElementBlinkRemovedListener = matcher;
            }

            return _matcherElementBlinkRemovedListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> Emp {
        get {
            if (_matcherEmp == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Emp);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherEmp = matcher;
            }

            return _matcherEmp;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> Flamethrower {
        get {
            if (_matcherFlamethrower == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Flamethrower);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherFlamethrower = matcher;
            }

            return _matcherFlamethrower;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> Flash {
        get {
            if (_matcherFlash == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Flash);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherFlash = matcher;
            }

            return _matcherFlash;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> Handler {
        get {
            if (_matcherHandler == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Handler);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherHandler = matcher;
            }

            return _matcherHandler;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> HealingShieldElement {
        get {
            if (_matcherHealingShieldElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.HealingShieldElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherHealingShieldElement = matcher;
            }

            return _matcherHealingShieldElement;
        }
    }

    /// <summary>
    /// Same lazy build-and-cache steps.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> Level {
        get {
            if (_matcherLevel == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Level);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherLevel = matcher;
            }

            return _matcherLevel;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> MineElement {
        get {
            if (_matcherMineElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.MineElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherMineElement = matcher;
            }

            return _matcherMineElement;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Parent);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    /// <summary>
    /// Same pattern. Position and RelativePosition are separate components with separate matchers.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Position);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> PreparationShock {
        get {
            if (_matcherPreparationShock == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.PreparationShock);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherPreparationShock = matcher;
            }

            return _matcherPreparationShock;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> Regeneration {
        get {
            if (_matcherRegeneration == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Regeneration);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRegeneration = matcher;
            }

            return _matcherRegeneration;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RelativePosition {
        get {
            if (_matcherRelativePosition == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RelativePosition);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRelativePosition = matcher;
            }

            return _matcherRelativePosition;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RocketAbilityEnemyAim {
        get {
            if (_matcherRocketAbilityEnemyAim == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketAbilityEnemyAim);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketAbilityEnemyAim = matcher;
            }

            return _matcherRocketAbilityEnemyAim;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RocketElement {
        get {
            if (_matcherRocketElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketElement = matcher;
            }

            return _matcherRocketElement;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RocketFlame {
        get {
            if (_matcherRocketFlame == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketFlame);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketFlame = matcher;
            }

            return _matcherRocketFlame;
        }
    }

    /// <summary>
    /// Same pattern as the other launch matchers.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> RocketLaunch {
        get {
            if (_matcherRocketLaunch == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketLaunch);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketLaunch = matcher;
            }

            return _matcherRocketLaunch;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RocketLaunchListener {
        get {
            if (_matcherRocketLaunchListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketLaunchListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketLaunchListener = matcher;
            }

            return _matcherRocketLaunchListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RocketLaunchRemovedListener {
        get {
            if (_matcherRocketLaunchRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketLaunchRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketLaunchRemovedListener = matcher;
            }

            return _matcherRocketLaunchRemovedListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RocketSwarmElement {
        get {
            if (_matcherRocketSwarmElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketSwarmElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketSwarmElement = matcher;
            }

            return _matcherRocketSwarmElement;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RocketSwarmLaunch {
        get {
            if (_matcherRocketSwarmLaunch == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketSwarmLaunch);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketSwarmLaunch = matcher;
            }

            return _matcherRocketSwarmLaunch;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RocketSwarmLaunchListener {
        get {
            if (_matcherRocketSwarmLaunchListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketSwarmLaunchListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketSwarmLaunchListener = matcher;
            }

            return _matcherRocketSwarmLaunchListener;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> RocketSwarmLaunchRemovedListener {
        get {
            if (_matcherRocketSwarmLaunchRemovedListener == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.RocketSwarmLaunchRemovedListener);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherRocketSwarmLaunchRemovedListener = matcher;
            }

            return _matcherRocketSwarmLaunchRemovedListener;
        }
    }

    /// <summary>
    /// Same pattern. ShieldElement, AbsorbingShieldElement and HealingShieldElement are each
    /// matched on their own.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> ShieldElement {
        get {
            if (_matcherShieldElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.ShieldElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherShieldElement = matcher;
            }

            return _matcherShieldElement;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> ShockHit {
        get {
            if (_matcherShockHit == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.ShockHit);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherShockHit = matcher;
            }

            return _matcherShockHit;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> ShockHitElement {
        get {
            if (_matcherShockHitElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.ShockHitElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherShockHitElement = matcher;
            }

            return _matcherShockHitElement;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> ShockShot {
        get {
            if (_matcherShockShot == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.ShockShot);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherShockShot = matcher;
            }

            return _matcherShockShot;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> SmartRocketElement {
        get {
            if (_matcherSmartRocketElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.SmartRocketElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherSmartRocketElement = matcher;
            }

            return _matcherSmartRocketElement;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> SpikesElement {
        get {
            if (_matcherSpikesElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.SpikesElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherSpikesElement = matcher;
            }

            return _matcherSpikesElement;
        }
    }

    /// <summary>
    /// Same pattern. Target and TargetSelector are separate components.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> Target {
        get {
            if (_matcherTarget == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.Target);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherTarget = matcher;
            }

            return _matcherTarget;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> TargetSelector {
        get {
            if (_matcherTargetSelector == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.TargetSelector);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherTargetSelector = matcher;
            }

            return _matcherTargetSelector;
        }
    }

    /// <summary>
    /// Same lazy single-component matcher.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> TimeRemaining {
        get {
            if (_matcherTimeRemaining == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.TimeRemaining);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherTimeRemaining = matcher;
            }

            return _matcherTimeRemaining;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> TimeScale {
        get {
            if (_matcherTimeScale == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.TimeScale);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherTimeScale = matcher;
            }

            return _matcherTimeScale;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> TurboFlame {
        get {
            if (_matcherTurboFlame == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.TurboFlame);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherTurboFlame = matcher;
            }

            return _matcherTurboFlame;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> TurboSlamAttack {
        get {
            if (_matcherTurboSlamAttack == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.TurboSlamAttack);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherTurboSlamAttack = matcher;
            }

            return _matcherTurboSlamAttack;
        }
    }

    public static Entitas.IMatcher<AbilityEntity> TurboSlamElement {
        get {
            if (_matcherTurboSlamElement == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.TurboSlamElement);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherTurboSlamElement = matcher;
            }

            return _matcherTurboSlamElement;
        }
    }

    /// <summary>
    /// Same pattern. The name is used exactly as it appears in the component lookup.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> TurboSlamHittedCars {
        get {
            if (_matcherTurboSlamHittedCars == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.TurboSlamHittedCars);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherTurboSlamHittedCars = matcher;
            }

            return _matcherTurboSlamHittedCars;
        }
    }

    /// <summary>
    /// Same pattern as all the properties above.
    /// </summary>
    public static Entitas.IMatcher<AbilityEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Entitas.Matcher<AbilityEntity>)Entitas.Matcher<AbilityEntity>.AllOf(AbilityComponentsLookup.View);
                matcher.componentNames = AbilityComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }
}
