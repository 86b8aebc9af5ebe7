/*
 * Broadcasts shell selection: when any shell entity gets the selected flag, every listener on
 * every entity in the any-selected listener group is called with it. Filter rechecks the flag and
 * drops entities deselected before the run.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellAnySelectedEventSystem : ReactiveSystem<ShellEntity> {
    readonly IGroup<ShellEntity> _listeners;
    readonly List<ShellEntity> _entityBuffer;
    readonly List<IShellAnySelectedListener> _listenerBuffer;

    public ShellAnySelectedEventSystem(Contexts contexts) : base(contexts.shell) {
        _listeners = contexts.shell.GetGroup(ShellMatcher.ShellAnySelectedListener);
        _entityBuffer = new List<ShellEntity>();
        _listenerBuffer = new List<IShellAnySelectedListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.Selected.Added());
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.isSelected;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            // GetEntities refills the reused buffer with the group's current members for each
            // selected entity, so a listener entity added by an earlier callback is seen on the
            // next selected entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.shellAnySelectedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySelected(e);
                }
            }
        }
    }
}
