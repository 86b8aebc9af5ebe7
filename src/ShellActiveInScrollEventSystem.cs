/*
 * Notifies the listeners on a shell entity when its active-in-scroll flag is set. Filter checks
 * the flag and the listener component again at run time, so a flag cleared before the run, or an
 * entity without listeners, produces no call.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellActiveInScrollEventSystem : ReactiveSystem<ShellEntity> {
    readonly List<IShellActiveInScrollListener> _listenerBuffer;

    public ShellActiveInScrollEventSystem(Contexts contexts) : base(contexts.shell) {
        _listenerBuffer = new List<IShellActiveInScrollListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.ActiveInScroll.Added());
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.isActiveInScroll && entity.hasShellActiveInScrollListener;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The buffer copy keeps the iteration stable if a listener unregisters.
            _listenerBuffer.AddRange(e.shellActiveInScrollListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnActiveInScroll(e);
            }
        }
    }
}
