/*
 * Calls OnEmptyCardsScrollRemoved on a UI entity's own removal listeners after the
 * EmptyCardsScroll flag is taken off it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class EmptyCardsScrollRemovedEventSystem : ReactiveSystem<UiEntity> {

    readonly List<IEmptyCardsScrollRemovedListener> _listenerBuffer;

    public EmptyCardsScrollRemovedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new List<IEmptyCardsScrollRemovedListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.EmptyCardsScroll.Removed());
    }

    protected override bool Filter(UiEntity entity) {
        // The flag may have been set again since collection. Such entities are skipped, so
        // listeners hear only of removals that still hold.
        return !entity.isEmptyCardsScroll && entity.hasEmptyCardsScrollRemovedListener;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Iterating a copy lets callbacks unsubscribe mid-loop.
            _listenerBuffer.AddRange(e.emptyCardsScrollRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnEmptyCardsScrollRemoved(e);
            }
        }
    }
}
