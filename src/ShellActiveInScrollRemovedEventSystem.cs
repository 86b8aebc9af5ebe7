/*
 * Calls the removed-listeners on a shell entity once its active-in-scroll flag is cleared.
 * Entities whose flag was set again before the run, or that carry no removed-listener component,
 * are filtered out, so listeners only hear about a flag that is still off.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellActiveInScrollRemovedEventSystem : ReactiveSystem<ShellEntity> {
    readonly List<IShellActiveInScrollRemovedListener> _listenerBuffer;

    public ShellActiveInScrollRemovedEventSystem(Contexts contexts) : base(contexts.shell) {
        _listenerBuffer = new List<IShellActiveInScrollRemovedListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.ActiveInScroll.Removed());
    }

    protected override bool Filter(ShellEntity entity) {
        return !entity.isActiveInScroll && entity.hasShellActiveInScrollRemovedListener;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Snapshot, so a callback can unregister without affecting this loop.
            _listenerBuffer.AddRange(e.shellActiveInScrollRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnActiveInScrollRemoved(e);
            }
        }
    }
}
