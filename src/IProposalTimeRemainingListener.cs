using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Proposal entity that holds this listener.
/// </summary>
public interface IProposalTimeRemainingListener
{
    void OnTimeRemaining(ProposalEntity entity, float value);
}
