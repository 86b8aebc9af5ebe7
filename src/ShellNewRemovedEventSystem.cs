/*
 * Calls the new-removed listeners on a shell entity once its new flag is cleared. Filter drops
 * entities whose flag was set again before the run, and those carrying no removed-listener
 * component.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellNewRemovedEventSystem : ReactiveSystem<ShellEntity> {
    readonly List<IShellNewRemovedListener> _listenerBuffer;

    public ShellNewRemovedEventSystem(Contexts contexts) : base(contexts.shell) {
        _listenerBuffer = new List<IShellNewRemovedListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.New.Removed());
    }

    protected override bool Filter(ShellEntity entity) {
        return !entity.isNew && entity.hasShellNewRemovedListener;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are snapshotted, so a callback can unregister without disturbing this
            // loop.
            _listenerBuffer.AddRange(e.shellNewRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnNewRemoved(e);
            }
        }
    }
}
