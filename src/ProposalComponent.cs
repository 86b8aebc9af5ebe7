/*
 * Proposal-context component recording which kind of proposal an entity is.
 */
using Entitas;

[Proposal]
public sealed class ProposalComponent : IComponent {
    public enum Type { PursuitStars }
    
    public Type value;
}
