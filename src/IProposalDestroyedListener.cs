using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Proposal entity that holds this listener.
/// </summary>
public interface IProposalDestroyedListener
{
    void OnDestroyed(ProposalEntity entity);
}
