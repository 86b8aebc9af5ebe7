/*
 * Sends a shell entity's quantity value and maxValue to the quantity listeners stored on that
 * entity when the quantity component is added. Filter rechecks both the quantity and listener
 * components at run time.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellQuantityEventSystem : ReactiveSystem<ShellEntity> {
    readonly List<IShellQuantityListener> _listenerBuffer;

    public ShellQuantityEventSystem(Contexts contexts) : base(contexts.shell) {
        _listenerBuffer = new List<IShellQuantityListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.Quantity.Added());
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.hasQuantity && entity.hasShellQuantityListener;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            // Fetched once per entity, and value and maxValue are both read from this reference
            // for every listener.
            var component = e.quantity;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.shellQuantityListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnQuantity(e, component.value, component.maxValue);
            }
        }
    }
}
