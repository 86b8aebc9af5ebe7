using Entitas;

/// <summary>
/// Told when ActualInteger is added to or replaced on the Proposal entity that holds this listener.
/// </summary>
public interface IProposalActualIntegerListener
{
    void OnActualInteger(ProposalEntity entity, int value);
}
