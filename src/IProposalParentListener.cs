using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Proposal entity that holds this listener.
/// </summary>
public interface IProposalParentListener
{
    void OnParent(ProposalEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
