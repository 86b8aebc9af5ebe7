/*
 * Sends each newly added CardResult value on a card entity to all listeners held by entities in
 * the AnyCardResultListener group. Changed entities are the outer loop and listener entities the
 * inner one. Each listener object is called once per changed entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyCardResultEventSystem : ReactiveSystem<CardEntity> {
    private readonly IGroup<CardEntity> _listeners;
    private readonly List<CardEntity> _entityBuffer;
    private readonly List<IAnyCardResultListener> _listenerBuffer;

    public AnyCardResultEventSystem(Contexts contexts) : base(contexts.card) {
        _listeners = contexts.card.GetGroup(CardMatcher.AnyCardResultListener);
        _entityBuffer = new List<CardEntity>();
        _listenerBuffer = new List<IAnyCardResultListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.CardResult.Added());
    }

    protected override bool Filter(CardEntity entity) {
        // A CardResult removed between collection and execution drops the entity, so no stale
        // notification is sent.
        return entity.hasCardResult;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            var component = e.cardResult;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying the listener list stops a callback's changes to this list from breaking
                // the foreach below.
                _listenerBuffer.AddRange(listenerEntity.anyCardResultListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCardResult(e, component.value);
                }
            }
        }
    }
}
