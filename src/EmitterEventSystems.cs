/// <summary>
/// Groups the three emitter event systems into one feature, run in the order they are added.
/// </summary>
public sealed class EmitterEventSystems : Feature {

    public EmitterEventSystems(Contexts contexts) {
        Add(new EmitterDestroyedEventSystem(contexts));
        Add(new EmitterParentEventSystem(contexts));
        Add(new EmitterPositionEventSystem(contexts));
    }
}
