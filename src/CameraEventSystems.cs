/// <summary>
/// Bundles three camera event systems into one Feature that runs them in add order with the shared
/// contexts.
/// </summary>
public sealed class CameraEventSystems : Feature {
    public CameraEventSystems(Contexts contexts) {
        Add(new CameraDestroyedEventSystem(contexts));
        Add(new CameraParentEventSystem(contexts));
        Add(new CameraPositionEventSystem(contexts));
    }
}
