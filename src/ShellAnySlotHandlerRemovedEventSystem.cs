/*
 * Broadcasts slot-handler removal from any shell entity to every listener on every member of the
 * any-slot-handler-removed group. Only the entity is passed, since the component is gone, and
 * Filter skips entities that got a handler back before the run.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellAnySlotHandlerRemovedEventSystem : ReactiveSystem<ShellEntity> {
    readonly IGroup<ShellEntity> _listeners;
    readonly List<ShellEntity> _entityBuffer;
    readonly List<IShellAnySlotHandlerRemovedListener> _listenerBuffer;

    public ShellAnySlotHandlerRemovedEventSystem(Contexts contexts) : base(contexts.shell) {
        _listeners = contexts.shell.GetGroup(ShellMatcher.ShellAnySlotHandlerRemovedListener);
        _entityBuffer = new List<ShellEntity>();
        _listenerBuffer = new List<IShellAnySlotHandlerRemovedListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.SlotHandler.Removed());
    }

    protected override bool Filter(ShellEntity entity) {
        return !entity.hasSlotHandler;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            // The listener group is re-read for each removed entity, so membership changes made by
            // a callback apply to the next entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.shellAnySlotHandlerRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySlotHandlerRemoved(e);
                }
            }
        }
    }
}
