/*
 * Calls the new-listeners on a shell entity when its new flag is set. Filter rechecks the flag and
 * the listener component at run time, so an entity whose flag was cleared first gets no call.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellNewEventSystem : ReactiveSystem<ShellEntity> {
    readonly List<IShellNewListener> _listenerBuffer;

    public ShellNewEventSystem(Contexts contexts) : base(contexts.shell) {
        _listenerBuffer = new List<IShellNewListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.New.Added());
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.isNew && entity.hasShellNewListener;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copied, so callbacks can change registration mid-loop.
            _listenerBuffer.AddRange(e.shellNewListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnNew(e);
            }
        }
    }
}
