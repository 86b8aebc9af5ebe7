using Entitas;

/// <summary>
/// Told when the Active flag is cleared on the Proposal entity that holds this listener.
/// </summary>
public interface IProposalActiveRemovedListener
{
    void OnActiveRemoved(ProposalEntity entity);
}
