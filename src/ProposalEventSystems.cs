/// <summary>
/// Bundles the eleven proposal event systems into one feature, each given the shared Contexts.
/// Entitas runs them in the listed order, and each Removed system sits right after its paired
/// system for active, new and time remaining.
/// </summary>
public sealed class ProposalEventSystems : Feature {

    public ProposalEventSystems(Contexts contexts) {
        Add(new ProposalActiveEventSystem(contexts));
        Add(new ProposalActiveRemovedEventSystem(contexts));
        Add(new ProposalActualIntegerEventSystem(contexts));
        Add(new ProposalDestroyedEventSystem(contexts));
        Add(new ProposalIntegerEventSystem(contexts));
        Add(new ProposalNewEventSystem(contexts));
        Add(new ProposalNewRemovedEventSystem(contexts));
        Add(new ProposalParentEventSystem(contexts));
        Add(new AnyPursuitStarsEventSystem(contexts));
        Add(new ProposalTimeRemainingEventSystem(contexts));
        Add(new ProposalTimeRemainingRemovedEventSystem(contexts));
    }
}
