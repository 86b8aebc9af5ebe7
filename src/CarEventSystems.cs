/// <summary>
/// Collects the car-side event systems into one Entitas Feature that shares the passed contexts and
/// runs them in the order listed. Reordering these lines changes which system handles a change
/// first within one pass.
/// </summary>
public sealed class CarEventSystems : Feature {
    public CarEventSystems(Contexts contexts) {
        Add(new AbsorbingShieldRemovedEventSystem(contexts));
        Add(new CarActiveEventSystem(contexts));
        // Most systems with a Removed twin are added right next to it, so the pair runs in
        // consecutive slots.
        Add(new CarActiveRemovedEventSystem(contexts));
        Add(new CarCardsEventSystem(contexts));
        Add(new CarCardsRemovedEventSystem(contexts));
        Add(new CarDamageEventSystem(contexts));
        Add(new CarEmittersEventSystem(contexts));
        Add(new CarEmittersRemovedEventSystem(contexts));
        Add(new AnyCarEnergyEventSystem(contexts));
        Add(new CarHealthEventSystem(contexts));
        Add(new CarImpulseEventSystem(contexts));
        Add(new CarPhysicsEventSystem(contexts));
        Add(new CarSortingOrderEventSystem(contexts));
        Add(new CarTorqueEventSystem(contexts));
        Add(new AnyCarTypeEventSystem(contexts));
        Add(new CarDestroyedEventSystem(contexts));
        Add(new CarAnyFinishedEventSystem(contexts));
        Add(new HealingShieldRemovedEventSystem(contexts));
        Add(new CarLevelEventSystem(contexts));
        Add(new CarLevelRemovedEventSystem(contexts));
        Add(new CarAnyNameEventSystem(contexts));
        Add(new OnBumpEventSystem(contexts));
        Add(new CarParentEventSystem(contexts));
        Add(new CarAnyPlaceEventSystem(contexts));
        Add(new CarAnyPlayerEventSystem(contexts));
        Add(new CarPositionEventSystem(contexts));
        Add(new ShieldEventSystem(contexts));
        Add(new AnyShieldRemovedEventSystem(contexts));
        Add(new CarAnySlotHandlerEventSystem(contexts));
        Add(new CarAnySlotHandlerRemovedEventSystem(contexts));
        Add(new CarTimeRemainingEventSystem(contexts));
        Add(new CarTimeRemainingRemovedEventSystem(contexts));
        Add(new CarAnyUiHandlerEventSystem(contexts));
        // Added last, so this system runs after every other one in this Feature.
        Add(new CarAnyWaveNumberEventSystem(contexts));
    }
}
