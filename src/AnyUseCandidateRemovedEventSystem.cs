/*
 * Tells every any-use-candidate-removed listener when a card entity loses the useCandidate flag.
 * Removals are collected between runs, and Filter keeps only cards that are still unflagged. Each
 * is then handed, without component data, to every listener of each listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUseCandidateRemovedEventSystem : ReactiveSystem<CardEntity> {

    readonly IGroup<CardEntity> _listeners;
    readonly List<CardEntity> _entityBuffer;
    readonly List<IAnyUseCandidateRemovedListener> _listenerBuffer;

    public AnyUseCandidateRemovedEventSystem(Contexts contexts) : base(contexts.card) {
        _listeners = contexts.card.GetGroup(CardMatcher.AnyUseCandidateRemovedListener);
        _entityBuffer = new List<CardEntity>();
        _listenerBuffer = new List<IAnyUseCandidateRemovedListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.UseCandidate.Removed());
    }

    protected override bool Filter(CardEntity entity) {
        // Keeps listeners from hearing of a removal that was undone before this system executed.
        return !entity.isUseCandidate;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            // For example, one removed card and two listener entities with three listeners each
            // give six callbacks.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUseCandidateRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUseCandidateRemoved(e);
                }
            }
        }
    }
}
