/*
 * Broadcasts deselection of shell entities to every listener held by entities in the
 * any-selected-removed group. Flag removals are collected, and Filter skips entities selected
 * again before the run, so listeners only see entities that are still unselected.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellAnySelectedRemovedEventSystem : ReactiveSystem<ShellEntity> {
    readonly IGroup<ShellEntity> _listeners;
    readonly List<ShellEntity> _entityBuffer;
    readonly List<IShellAnySelectedRemovedListener> _listenerBuffer;

    public ShellAnySelectedRemovedEventSystem(Contexts contexts) : base(contexts.shell) {
        _listeners = contexts.shell.GetGroup(ShellMatcher.ShellAnySelectedRemovedListener);
        _entityBuffer = new List<ShellEntity>();
        _listenerBuffer = new List<IShellAnySelectedRemovedListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.Selected.Removed());
    }

    protected override bool Filter(ShellEntity entity) {
        return !entity.isSelected;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            // Group members are re-read for each deselected entity. With two deselected entities
            // and one listener entity holding three listeners, six calls are made.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.shellAnySelectedRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySelectedRemoved(e);
                }
            }
        }
    }
}
