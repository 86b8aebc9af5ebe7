using Entitas;

/// <summary>
/// Told when the Active flag is set on the Proposal entity that holds this listener.
/// </summary>
public interface IProposalActiveListener
{
    void OnActive(ProposalEntity entity);
}
