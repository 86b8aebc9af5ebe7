/*
 * Each frame, counts down every proposal's remaining time by the service's delta time and drops
 * the component once it reaches zero or below.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ProposalReduceTimeSystem : IExecuteSystem {
    readonly IGroup<ProposalEntity> timedProposals;
    readonly List<ProposalEntity> proposalBuffer;
    readonly ITimeService timeService;

    public ProposalReduceTimeSystem(Contexts contexts, Services services) {
        timedProposals = contexts.proposal.GetGroup(ProposalMatcher.TimeRemaining);
        proposalBuffer = new List<ProposalEntity>();
        timeService = services.TimeService;
    }

    public void Execute() {
        var deltaTime = timeService.DeltaTime();
        // The loop walks a buffered copy, because removing TimeRemaining takes the proposal out of
        // the group being walked.
        foreach (var proposal in timedProposals.GetEntities(proposalBuffer)) {
            proposal.ReplaceTimeRemaining(proposal.timeRemaining.value - deltaTime);
            if (proposal.timeRemaining.value <= 0) {
                proposal.RemoveTimeRemaining();
            }
        }
    }
}
