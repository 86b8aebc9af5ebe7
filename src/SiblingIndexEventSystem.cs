/*
 * Forwards a meta entity's SiblingIndex value to the listeners held on that entity each time the
 * component is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SiblingIndexEventSystem : ReactiveSystem<MetaEntity> {

    readonly List<ISiblingIndexListener> _listenerBuffer;

    public SiblingIndexEventSystem(Contexts contexts) : base(contexts.meta) {
        _listenerBuffer = new List<ISiblingIndexListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.SiblingIndex.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        return entity.hasSiblingIndex && entity.hasSiblingIndexListener;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            // Filter guarantees that both components exist here, so the accessors below are read
            // only on entities that have them.
            var component = e.siblingIndex;
            // The buffer is cleared for each entity, so listeners of one entity are never called
            // for another.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.siblingIndexListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSiblingIndex(e, component.value);
            }
        }
    }
}
