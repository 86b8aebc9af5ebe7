/*
 * Tells every listener of the AnyAttachedCardListener group about each card entity that has just
 * gained the AttachedCard flag. No component data is forwarded, because the flag has none.
 * Listener entities are read from a group snapshot, and each one's listeners are called through a
 * copied list.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyAttachedCardEventSystem : ReactiveSystem<CardEntity> {
    private readonly IGroup<CardEntity> _listeners;
    private readonly List<CardEntity> _entityBuffer;
    private readonly List<IAnyAttachedCardListener> _listenerBuffer;

    public AnyAttachedCardEventSystem(Contexts contexts) : base(contexts.card) {
        _listeners = contexts.card.GetGroup(CardMatcher.AnyAttachedCardListener);
        _entityBuffer = new List<CardEntity>();
        _listenerBuffer = new List<IAnyAttachedCardListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.AttachedCard.Added());
    }

    protected override bool Filter(CardEntity entity) {
        // The flag must still be set when the system runs, or the entity is skipped.
        return entity.isAttachedCard;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying first lets callbacks add or remove listeners on this entity safely
                // during the loop.
                _listenerBuffer.AddRange(listenerEntity.anyAttachedCardListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAttachedCard(e);
                }
            }
        }
    }
}
