/*
 * Tells every any-unavailable-removed listener when a card entity loses the unavailable flag. Flag
 * removals are collected between runs, and Filter keeps only cards still unflagged. Each such card
 * is then passed to every listener on each entity in the listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyUnavailableRemovedEventSystem : ReactiveSystem<CardEntity> {

    readonly IGroup<CardEntity> _listeners;
    readonly List<CardEntity> _entityBuffer;
    readonly List<IAnyUnavailableRemovedListener> _listenerBuffer;

    public AnyUnavailableRemovedEventSystem(Contexts contexts) : base(contexts.card) {
        _listeners = contexts.card.GetGroup(CardMatcher.AnyUnavailableRemovedListener);
        _entityBuffer = new List<CardEntity>();
        _listenerBuffer = new List<IAnyUnavailableRemovedListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.Unavailable.Removed());
    }

    protected override bool Filter(CardEntity entity) {
        // A card unflagged and then flagged again before this system runs reports nothing, since
        // only its current state counts.
        return !entity.isUnavailable;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Clearing before AddRange ensures only this listener entity's listeners are
                // called in the next loop.
                _listenerBuffer.AddRange(listenerEntity.anyUnavailableRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUnavailableRemoved(e);
                }
            }
        }
    }
}
