/*
 * Notifies a UI entity's own listeners when the EmptyShellsScroll flag is added. The flag and a
 * listener component must both be present at execution time.
 */
using System.Collections.Generic;
using Entitas;

public sealed class EmptyShellsScrollEventSystem : ReactiveSystem<UiEntity> {

    readonly List<IEmptyShellsScrollListener> _listenerBuffer;

    public EmptyShellsScrollEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new List<IEmptyShellsScrollListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.EmptyShellsScroll.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.isEmptyShellsScroll && entity.hasEmptyShellsScrollListener;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.emptyShellsScrollListener.value);
            // Loops over the copied buffer, so a listener that removes itself here does not
            // disturb this loop.
            foreach (var listener in _listenerBuffer) {
                listener.OnEmptyShellsScroll(e);
            }
        }
    }
}
