/*
 * Runs proposal timers first, then visibility toggling and pursuit-stars persistence, in that
 * order.
 */
using Entitas;

public class ProposalSystems : Feature {
    public ProposalSystems(Contexts contexts, Services services) {
        Add(new ProposalReduceTimeSystem(contexts, services));
        
        Add(new PursuitProposalActivateSystem(contexts, services));
        Add(new PursuitStarsProposalSystem(contexts, services));
    }
}
