using Entitas;

/// <summary>
/// Told when the PursuitStars flag is set on any Proposal entity.
/// </summary>
public interface IAnyPursuitStarsListener
{
    void OnAnyPursuitStars(ProposalEntity entity);
}
