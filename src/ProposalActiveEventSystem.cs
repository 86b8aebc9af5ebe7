/// <summary>
/// Calls OnActive on a proposal entity's own listeners when its Active flag is set; only the entity
/// is passed.
/// </summary>
public sealed class ProposalActiveEventSystem : Entitas.ReactiveSystem<ProposalEntity> {

    readonly System.Collections.Generic.List<IProposalActiveListener> _listenerBuffer;

    public ProposalActiveEventSystem(Contexts contexts) : base(contexts.proposal) {
        _listenerBuffer = new System.Collections.Generic.List<IProposalActiveListener>();
    }

    protected override Entitas.ICollector<ProposalEntity> GetTrigger(Entitas.IContext<ProposalEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(ProposalMatcher.Active)
        );
    }

    protected override bool Filter(ProposalEntity entity) {
        // Skips proposals whose flag was cleared or whose listener component was removed before
        // Execute.
        return entity.isActive && entity.hasProposalActiveListener;
    }

    protected override void Execute(System.Collections.Generic.List<ProposalEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are called from this copy, so one that changes the proposal's listener
            // list during OnActive leaves the loop intact.
            _listenerBuffer.AddRange(e.proposalActiveListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnActive(e);
            }
        }
    }
}
