/*
 * Passes a shell entity's new level value to the level listeners stored on that same entity when
 * the level component is added. Filter requires the level and listener components to still be
 * present when the system runs.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellLevelEventSystem : ReactiveSystem<ShellEntity> {
    readonly List<IShellLevelListener> _listenerBuffer;

    public ShellLevelEventSystem(Contexts contexts) : base(contexts.shell) {
        _listenerBuffer = new List<IShellLevelListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.Level.Added());
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.hasLevel && entity.hasShellLevelListener;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            var component = e.level;
            _listenerBuffer.Clear();
            // The buffer copy keeps this loop stable if callbacks unregister.
            _listenerBuffer.AddRange(e.shellLevelListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLevel(e, component.value);
            }
        }
    }
}
