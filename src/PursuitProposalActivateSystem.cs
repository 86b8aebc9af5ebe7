/*
 * When a meta entity has both Rank and Integer, shows each linked proposal view whose league's
 * actual value is at most the highest achieved rank, and hides the rest.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitProposalActivateSystem : ReactiveSystem<MetaEntity> {
    readonly RankService rankService;
    readonly IGroup<ProposalEntity> proposals;

    public PursuitProposalActivateSystem(Contexts contexts, Services services) : base(contexts.meta) {
        rankService = services.RankService;
        proposals = contexts.proposal.GetGroup(ProposalMatcher.AllOf(
                                                   ProposalMatcher.Proposal,
                                                   ProposalMatcher.View,
                                                   ProposalMatcher.ProposalLeagueLink));
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) =>
        context.CreateCollector(MetaMatcher.AllOf(MetaMatcher.Rank, MetaMatcher.Integer));

    protected override bool Filter(MetaEntity entity) => entity.hasInteger && entity.isRank;

    protected override void Execute(List<MetaEntity> entities) {
        for (int i = 0, count = entities.Count; i < count; i++) {
            foreach (var proposal in proposals) {
                // For example, a link with actual value 5 stays hidden while the highest achieved
                // rank is 4 and shows once that rank reaches 5.
                proposal.view.value.SetActive(proposal.proposalLeagueLink.value.actualValue <= rankService.GetMaxAchievedRank());
            }
        }
    }
}
