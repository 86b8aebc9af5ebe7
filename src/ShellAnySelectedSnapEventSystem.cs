/*
 * Broadcasts the selected-snap flag being set on a shell entity to every listener on every member
 * of the any-selected-snap listener group. Filter rechecks the flag, so entities that lost it
 * before the run are skipped, and listeners receive only the entity.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellAnySelectedSnapEventSystem : ReactiveSystem<ShellEntity> {
    readonly IGroup<ShellEntity> _listeners;
    readonly List<ShellEntity> _entityBuffer;
    readonly List<IShellAnySelectedSnapListener> _listenerBuffer;

    public ShellAnySelectedSnapEventSystem(Contexts contexts) : base(contexts.shell) {
        _listeners = contexts.shell.GetGroup(ShellMatcher.ShellAnySelectedSnapListener);
        _entityBuffer = new List<ShellEntity>();
        _listenerBuffer = new List<IShellAnySelectedSnapListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.SelectedSnap.Added());
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.isSelectedSnap;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied into the reused buffer, so a callback that unregisters
                // doesn't change the collection this loop is walking.
                _listenerBuffer.AddRange(listenerEntity.shellAnySelectedSnapListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySelectedSnap(e);
                }
            }
        }
    }
}
