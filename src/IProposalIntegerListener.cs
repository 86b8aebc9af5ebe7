using Entitas;

/// <summary>
/// Told when Integer is added to or replaced on the Proposal entity that holds this listener.
/// </summary>
public interface IProposalIntegerListener
{
    void OnInteger(ProposalEntity entity, int value);
}
