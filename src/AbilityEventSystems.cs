/// <summary>
/// Groups the ability-side event systems into one Entitas Feature, so a caller can initialize and
/// run them as a single unit. Every child is built from the same Contexts instance passed in. A
/// Feature runs its children in the order they were added, so this list fixes the order in which
/// these systems fire within one pass.
/// </summary>
public sealed class AbilityEventSystems : Feature {
    /// <summary>
    /// contexts is handed unchanged to every child constructor, and this class keeps no reference
    /// of its own to it.
    /// </summary>
    public AbilityEventSystems(Contexts contexts) {
        // Add order matters: moving a line here moves when that system executes relative to the
        // others in the same pass.
        Add(new AnyAbilityPreparationEventSystem(contexts));
        // In this list, each system whose name ends in Removed is added directly after its
        // counterpart, so each such pair runs back to back.
        Add(new AnyAbilityPreparationRemovedEventSystem(contexts));
        Add(new AnyAbilityResultEventSystem(contexts));
        Add(new AnyAbilityTrailEventSystem(contexts));
        Add(new AnyAbsorbingShieldElementEventSystem(contexts));
        Add(new AutoTriggerEventSystem(contexts));
        Add(new BulletDirectionEventSystem(contexts));
        Add(new AbilityAnyCardEventSystem(contexts));
        Add(new AbilityAnyCardRemovedEventSystem(contexts));
        Add(new AbilityDestroyedEventSystem(contexts));
        Add(new AnyDroneBulletEventSystem(contexts));
        Add(new AnyDroneBulletHitEventSystem(contexts));
        Add(new AnyDroneDurationEventSystem(contexts));
        Add(new AnyDroneDurationRemovedEventSystem(contexts));
        Add(new AnyDroneElementEventSystem(contexts));
        Add(new AnyDroneHideEventSystem(contexts));
        Add(new AnyDroneLaunchEventSystem(contexts));
        Add(new AnyDroneLaunchRemovedEventSystem(contexts));
        Add(new ElementBlinkEventSystem(contexts));
        Add(new ElementBlinkRemovedEventSystem(contexts));
        Add(new AnyEmpEventSystem(contexts));
        Add(new AnyFlamethrowerEventSystem(contexts));
        Add(new AnyFlashEventSystem(contexts));
        Add(new AnyHealingShieldElementEventSystem(contexts));
        Add(new AbilityLevelEventSystem(contexts));
        Add(new AbilityLevelRemovedEventSystem(contexts));
        Add(new AnyMineElementEventSystem(contexts));
        Add(new AbilityParentEventSystem(contexts));
        Add(new AbilityPositionEventSystem(contexts));
        Add(new AnyPreparationShockEventSystem(contexts));
        Add(new AnyRegenerationEventSystem(contexts));
        Add(new AnyRocketElementEventSystem(contexts));
        Add(new AnyRocketFlameEventSystem(contexts));
        Add(new RocketLaunchEventSystem(contexts));
        Add(new RocketLaunchRemovedEventSystem(contexts));
        Add(new AnyRocketSwarmElementEventSystem(contexts));
        Add(new RocketSwarmLaunchEventSystem(contexts));
        Add(new RocketSwarmLaunchRemovedEventSystem(contexts));
        Add(new AnyShieldElementEventSystem(contexts));
        Add(new AnyShieldElementRemovedEventSystem(contexts));
        Add(new AnyShockHitElementEventSystem(contexts));
        Add(new AnySpikesElementEventSystem(contexts));
        Add(new AbilityAnyTargetEventSystem(contexts));
        Add(new AbilityAnyTargetRemovedEventSystem(contexts));
        Add(new AbilityTimeRemainingEventSystem(contexts));
        Add(new AbilityTimeRemainingRemovedEventSystem(contexts));
        Add(new AnyTurboFlameEventSystem(contexts));
        Add(new AnyTurboSlamElementEventSystem(contexts));
        // Added last, so it runs after every other system in this Feature.
        Add(new AnyTurboSlamElementRemovedEventSystem(contexts));
    }
}
