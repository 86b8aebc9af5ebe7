/// <summary>
/// Bundles the four location event systems into one feature, executed in the order they are added.
/// </summary>
public sealed class LocationEventSystems : Feature {

    public LocationEventSystems(Contexts contexts) {
        Add(new LocationDestroyedEventSystem(contexts));
        Add(new AnyFinishFlagEventSystem(contexts));
        Add(new LocationParentEventSystem(contexts));
        Add(new LocationPositionEventSystem(contexts));
    }
}
