/*
 * Broadcasts a new slot handler on any shell entity to all listeners held by members of the
 * any-slot-handler listener group, passing the entity and the component's handler field. Filter
 * rechecks the component and drops entities that lost it before the run.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellAnySlotHandlerEventSystem : ReactiveSystem<ShellEntity> {
    readonly IGroup<ShellEntity> _listeners;
    readonly List<ShellEntity> _entityBuffer;
    readonly List<IShellAnySlotHandlerListener> _listenerBuffer;

    public ShellAnySlotHandlerEventSystem(Contexts contexts) : base(contexts.shell) {
        _listeners = contexts.shell.GetGroup(ShellMatcher.ShellAnySlotHandlerListener);
        _entityBuffer = new List<ShellEntity>();
        _listenerBuffer = new List<IShellAnySlotHandlerListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.SlotHandler.Added());
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.hasSlotHandler;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            // The component is fetched once per changed entity, and its handler is passed to every
            // listener in the nested loops below.
            var component = e.slotHandler;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.shellAnySlotHandlerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySlotHandler(e, component.handler);
                }
            }
        }
    }
}
