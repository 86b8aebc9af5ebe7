/*
 * Links a proposal entity to the league whose rank controls its visibility.
 */
using Entitas;

[Proposal]
public sealed class ProposalLeagueLinkComponent : IComponent {
    public LeagueLink value;
}
