/*
 * Calls the destroyed-listeners on a shell entity when its destroyed flag is set. Only the
 * entity's own listeners are called, and Filter requires both the flag and the listener component
 * at run time.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellDestroyedEventSystem : ReactiveSystem<ShellEntity> {
    readonly List<IShellDestroyedListener> _listenerBuffer;

    public ShellDestroyedEventSystem(Contexts contexts) : base(contexts.shell) {
        _listenerBuffer = new List<IShellDestroyedListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.Destroyed.Added());
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.isDestroyed && entity.hasShellDestroyedListener;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copied, so a listener can unregister during its callback.
            _listenerBuffer.AddRange(e.shellDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
