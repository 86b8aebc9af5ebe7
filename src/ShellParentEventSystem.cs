/*
 * Tells the parent-listeners on a shell entity when it gains a parent component, passing both the
 * parent value and the worldPositionStays flag from that component. Filter requires the parent and
 * listener components to still be present at run time.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShellParentEventSystem : ReactiveSystem<ShellEntity> {
    readonly List<IShellParentListener> _listenerBuffer;

    public ShellParentEventSystem(Contexts contexts) : base(contexts.shell) {
        _listenerBuffer = new List<IShellParentListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.Parent.Added());
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.hasParent && entity.hasShellParentListener;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, so every listener gets its fields from the same component
            // reference.
            var component = e.parent;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.shellParentListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
