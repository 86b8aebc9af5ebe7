using Entitas;

/// <summary>
/// Told when the New flag is cleared on the Proposal entity that holds this listener.
/// </summary>
public interface IProposalNewRemovedListener
{
    void OnNewRemoved(ProposalEntity entity);
}
