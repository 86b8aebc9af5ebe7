/// <summary>
/// Bundles five motion event systems into one feature, with each Removed system directly after its
/// matching one.
/// </summary>
public sealed class MotionEventSystems : Feature {

    public MotionEventSystems(Contexts contexts) {
        Add(new MotionAnyCardEventSystem(contexts));
        Add(new MotionAnyCardRemovedEventSystem(contexts));
        Add(new AnyCellEventSystem(contexts));
        Add(new AnyCellRemovedEventSystem(contexts));
        Add(new MotionPositionEventSystem(contexts));
    }
}
