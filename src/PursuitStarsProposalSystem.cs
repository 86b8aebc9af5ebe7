/*
 * Owns the single pursuit-stars proposal. On initialize it restores the star count and any running
 * cooldown from preferences. Whenever the proposal's persisted flag is cleared, it writes both
 * values back and sets the flag again.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PursuitStarsProposalSystem : ReactiveSystem<ProposalEntity>, IInitializeSystem {
    const string K_PROPOSAL_PURSUIT_STARS_COUNT = "K_PROPOSAL_PURSUIT_STARS_COUNT";
    const string K_PROPOSAL_PURSUIT_STARS_UNLOCK_TIMESTAMP = "K_PROPOSAL_PURSUIT_STARS_UNLOCK_TIMESTAMP";
    
    readonly ProposalContext proposalContext;
    readonly PrefsService prefsService;
    readonly ITimeService timeService;
    readonly RankService rankService;

    public PursuitStarsProposalSystem(Contexts contexts, Services services) : base(contexts.proposal) {
        proposalContext = contexts.proposal;
        prefsService = services.PrefsService;
        timeService = services.TimeService;
        rankService = services.RankService;
    }

    public void Initialize() {
        var proposal = proposalContext.CreateEntity();
        // Persisted is set before the PursuitStars flag, so the filter rejects the resulting add
        // event and startup does not rewrite preferences.
        proposal.isPersisted = true;
        proposal.isPursuitStars = true;
        proposal.AddProposal(ProposalComponent.Type.PursuitStars);
        proposal.AddInteger(prefsService.GetInt(K_PROPOSAL_PURSUIT_STARS_COUNT, 0));
        proposal.AddActualInteger(proposal.integer.value);
        proposal.AddAsset(Data.Assets.proposals[ProposalComponent.Type.PursuitStars]);
        var leagueLink = Data.Rank.GetLeagueLinkForGameMode(GameMode.Pursuit);
        // The league link is optional; without one, the proposal stays outside the rank-based
        // visibility group.
        if (leagueLink != null) {
            proposal.AddProposalLeagueLink(leagueLink);
        }
        var timestamp = prefsService.GetLong(K_PROPOSAL_PURSUIT_STARS_UNLOCK_TIMESTAMP, 0L) ;
        var currentTimestamp = timeService.Timestamp();
        // A stored unlock time of 1000 against a current timestamp of 400 resumes the cooldown
        // with 600 remaining. A stored time no later than now leaves no cooldown.
        if (currentTimestamp < timestamp) {
            proposal.AddTimeRemaining(timestamp - currentTimestamp);
        }
    }

    protected override ICollector<ProposalEntity> GetTrigger(IContext<ProposalEntity> context) =>
        context.CreateCollector(
            ProposalMatcher.PursuitStars.Added(),
            ProposalMatcher.Persisted.Removed()
        );

    protected override bool Filter(ProposalEntity entity) =>
        entity.isPursuitStars && entity.hasInteger && !entity.isPersisted;

    protected override void Execute(List<ProposalEntity> entities) {
        var integer = entities[0].integer.value;
        prefsService.SetInt(K_PROPOSAL_PURSUIT_STARS_COUNT, integer);
        if (entities[0].hasTimeRemaining) {
            // The cooldown is saved as an absolute unlock time, dropping any fractional remainder,
            // so it keeps counting down against the clock while the game is closed.
            var timestamp = timeService.Timestamp() + (long)entities[0].timeRemaining.value;
            prefsService.SetLong(K_PROPOSAL_PURSUIT_STARS_UNLOCK_TIMESTAMP, timestamp);
        } else if (prefsService.HasKey(K_PROPOSAL_PURSUIT_STARS_UNLOCK_TIMESTAMP)) {
            prefsService.DeleteKey(K_PROPOSAL_PURSUIT_STARS_UNLOCK_TIMESTAMP);
        }
        // Setting Persisted adds the flag, which this collector does not watch, so saving does not
        // trigger the system again.
        entities[0].isPersisted = true;
    }
}
