/// This file is generated in Tools - Toolbox - Entitas
using Entitas;



/// <summary>
/// Collects the sound event systems into one Entitas Feature, constructing each with the shared
/// Contexts; the Feature runs them in the order of the Add calls, so later systems see what earlier
/// ones did in the same pass.
/// </summary>
public sealed class SoundEventSystems : Feature {
    public SoundEventSystems (Contexts contexts) {
        Add(new SoundDestroyedEventSystem(contexts));
        Add(new GroupSoundUpdateEventSystem(contexts));
        Add(new SoundParentEventSystem(contexts));
        Add(new SoundPositionEventSystem(contexts));
        // Only the removed system for delay is registered here, with no matching added system.
        Add(new SoundDelayRemovedEventSystem(contexts));
        Add(new SoundLoopingEventSystem(contexts));
        Add(new SoundLoopingRemovedEventSystem(contexts));
        Add(new SoundMutedEventSystem(contexts));
        Add(new SoundMutedRemovedEventSystem(contexts));
        Add(new SoundPauseEventSystem(contexts));
        Add(new SoundPauseRemovedEventSystem(contexts));
        Add(new SoundPitchEventSystem(contexts));
        // Play is added before stop, so within one pass the play system runs before the stop
        // system.
        Add(new SoundPlayEventSystem(contexts));
        Add(new SoundStopEventSystem(contexts));
        Add(new SoundVolumeEventSystem(contexts));
        Add(new SoundTimeRemainingEventSystem(contexts));
        Add(new SoundTimeRemainingRemovedEventSystem(contexts));

    }
}
