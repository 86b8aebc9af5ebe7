/*
 * Notifies all any-use-candidate listeners when a card entity becomes flagged as a use candidate.
 * Only the entity is passed, since the flag carries no data. Flagged cards are collected, checked
 * again by Filter, and delivered to every listener of every listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUseCandidateEventSystem : ReactiveSystem<CardEntity> {

    readonly IGroup<CardEntity> _listeners;
    readonly List<CardEntity> _entityBuffer;
    readonly List<IAnyUseCandidateListener> _listenerBuffer;

    public AnyUseCandidateEventSystem(Contexts contexts) : base(contexts.card) {
        _listeners = contexts.card.GetGroup(CardMatcher.AnyUseCandidateListener);
        _entityBuffer = new List<CardEntity>();
        _listenerBuffer = new List<IAnyUseCandidateListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.UseCandidate.Added());
    }

    protected override bool Filter(CardEntity entity) {
        // The flag is read at run time, so a card unflagged before Execute is left out.
        return entity.isUseCandidate;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Iterating a copy means a callback that edits this listener collection takes
                // effect on later passes rather than in the loop in progress.
                _listenerBuffer.AddRange(listenerEntity.anyUseCandidateListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUseCandidate(e);
                }
            }
        }
    }
}
