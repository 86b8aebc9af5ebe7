using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Proposal entity that holds this listener.
/// </summary>
public interface IProposalTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(ProposalEntity entity);
}
