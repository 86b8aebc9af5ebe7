/*
 * Reports removal of the EmptyShellsScroll flag to the removal listeners stored on the same UI
 * entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class EmptyShellsScrollRemovedEventSystem : ReactiveSystem<UiEntity> {

    readonly List<IEmptyShellsScrollRemovedListener> _listenerBuffer;

    public EmptyShellsScrollRemovedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new List<IEmptyShellsScrollRemovedListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.EmptyShellsScroll.Removed());
    }

    protected override bool Filter(UiEntity entity) {
        // Skips entities whose flag was re-added before execution, and those with no removal
        // listener component.
        return !entity.isEmptyShellsScroll && entity.hasEmptyShellsScrollRemovedListener;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // The buffer is shared across entities, so it is cleared before each entity's
            // listeners are copied in.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.emptyShellsScrollRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnEmptyShellsScrollRemoved(e);
            }
        }
    }
}
