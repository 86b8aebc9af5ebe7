using Entitas;

/// <summary>
/// Told when the New flag is set on the Proposal entity that holds this listener.
/// </summary>
public interface IProposalNewListener
{
    void OnNew(ProposalEntity entity);
}
