/*
 * Signals all any-unavailable listeners when a card entity is flagged unavailable. The flag has no
 * data, so callbacks get only the card entity. Flagged cards are collected between runs, checked
 * again by Filter, and then reported to every listener held by every listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUnavailableEventSystem : ReactiveSystem<CardEntity> {

    readonly IGroup<CardEntity> _listeners;
    readonly List<CardEntity> _entityBuffer;
    readonly List<IAnyUnavailableListener> _listenerBuffer;

    public AnyUnavailableEventSystem(Contexts contexts) : base(contexts.card) {
        _listeners = contexts.card.GetGroup(CardMatcher.AnyUnavailableListener);
        _entityBuffer = new List<CardEntity>();
        _listenerBuffer = new List<IAnyUnavailableListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.Unavailable.Added());
    }

    protected override bool Filter(CardEntity entity) {
        // Cards made available again before this system runs are skipped.
        return entity.isUnavailable;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            // The listener group is read into the reused buffer for each changed card, so no array
            // is allocated per pass.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUnavailableListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUnavailable(e);
                }
            }
        }
    }
}
