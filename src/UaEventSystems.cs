/// <summary>
/// Groups eight event systems under one Feature, each added system followed by its Removed
/// counterpart. All are built from the same Contexts and run in the order added.
/// </summary>
public sealed class UaEventSystems : Feature {

    public UaEventSystems(Contexts contexts) {
        Add(new AnnouncersDisabledEventSystem(contexts));
        Add(new AnnouncersDisabledRemovedEventSystem(contexts));
        Add(new CarUiDisabledEventSystem(contexts));
        Add(new CarUiDisabledRemovedEventSystem(contexts));
        Add(new HangarLeftUiDisabledEventSystem(contexts));
        Add(new HangarLeftUiDisabledRemovedEventSystem(contexts));
        Add(new IngameUiDisabledEventSystem(contexts));
        Add(new IngameUiDisabledRemovedEventSystem(contexts));
    }
}
