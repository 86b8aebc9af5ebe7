/// <summary>
/// Runs the vibration TimeRemaining added system before its removed counterpart.
/// </summary>
public sealed class VibrationEventSystems : Feature {

    public VibrationEventSystems(Contexts contexts) {
        Add(new VibrationTimeRemainingEventSystem(contexts));
        Add(new VibrationTimeRemainingRemovedEventSystem(contexts));
    }
}
