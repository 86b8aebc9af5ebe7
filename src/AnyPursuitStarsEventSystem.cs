/*
 * Calls OnAnyPursuitStars on every registered AnyPursuitStarsListener when a proposal entity gains
 * the PursuitStars flag.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyPursuitStarsEventSystem : ReactiveSystem<ProposalEntity> {
    private readonly IGroup<ProposalEntity> _listeners;
    /// <summary>
    /// Both buffers are created once and reused across runs. The entity buffer receives the
    /// listener group's contents, and the listener buffer holds one entity's listeners at a time.
    /// </summary>
    private readonly List<ProposalEntity> _entityBuffer;
    private readonly List<IAnyPursuitStarsListener> _listenerBuffer;

    public AnyPursuitStarsEventSystem(Contexts contexts) : base(contexts.proposal) {
        _listeners = contexts.proposal.GetGroup(ProposalMatcher.AnyPursuitStarsListener);
        _entityBuffer = new List<ProposalEntity>();
        _listenerBuffer = new List<IAnyPursuitStarsListener>();
    }

    protected override ICollector<ProposalEntity> GetTrigger(IContext<ProposalEntity> context) {
        return context.CreateCollector(ProposalMatcher.PursuitStars.Added());
    }

    protected override bool Filter(ProposalEntity entity) {
        // Entities whose flag was cleared after collection are not reported.
        return entity.isPursuitStars;
    }

    protected override void Execute(List<ProposalEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyPursuitStarsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPursuitStars(e);
                }
            }
        }
    }
}
