/*
 * Broadcasts an OpeningChest component added to a meta entity to every AnyOpeningChestListener,
 * passing its id, type, slotIdx and idGiver fields. AnyOpeningChestRemovedEventSystem reports the
 * matching removal.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyOpeningChestEventSystem : ReactiveSystem<MetaEntity> {
    private readonly IGroup<MetaEntity> _listeners;
    private readonly List<MetaEntity> _entityBuffer;
    private readonly List<IAnyOpeningChestListener> _listenerBuffer;

    public AnyOpeningChestEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyOpeningChestListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyOpeningChestListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.OpeningChest.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        return entity.hasOpeningChest;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            // One read per entity gives every listener the same four fields.
            var component = e.openingChest;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyOpeningChestListener.value);
                foreach (var listener in _listenerBuffer) {
                    // With no listener entities the outer loop still runs, but no listener is
                    // called.
                    listener.OnAnyOpeningChest(e, component.id, component.type, component.slotIdx, component.idGiver);
                }
            }
        }
    }
}
