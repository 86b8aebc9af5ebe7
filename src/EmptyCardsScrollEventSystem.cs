/*
 * Notifies a UI entity's own listeners when the EmptyCardsScroll flag is added to it. Entities
 * that still have the flag and a listener component at execution get OnEmptyCardsScroll.
 */
using System.Collections.Generic;
using Entitas;

public sealed class EmptyCardsScrollEventSystem : ReactiveSystem<UiEntity> {

    readonly List<IEmptyCardsScrollListener> _listenerBuffer;

    public EmptyCardsScrollEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new List<IEmptyCardsScrollListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.EmptyCardsScroll.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.isEmptyCardsScroll && entity.hasEmptyCardsScrollListener;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copying first lets a listener unsubscribe inside its callback without changing the
            // list being iterated.
            _listenerBuffer.AddRange(e.emptyCardsScrollListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnEmptyCardsScroll(e);
            }
        }
    }
}
