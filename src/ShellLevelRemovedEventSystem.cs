/*
 * Calls the level-removed listeners on a shell entity after its level component is taken off.
 * Filter skips entities whose level came back before the run, or that have no removed-listener
 * component, so only a still-missing level is reported.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellLevelRemovedEventSystem : ReactiveSystem<ShellEntity> {
    readonly List<IShellLevelRemovedListener> _listenerBuffer;

    public ShellLevelRemovedEventSystem(Contexts contexts) : base(contexts.shell) {
        _listenerBuffer = new List<IShellLevelRemovedListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.Level.Removed());
    }

    protected override bool Filter(ShellEntity entity) {
        return !entity.hasLevel && entity.hasShellLevelRemovedListener;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Snapshot of the listeners, taken before any callback runs.
            _listenerBuffer.AddRange(e.shellLevelRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLevelRemoved(e);
            }
        }
    }
}
