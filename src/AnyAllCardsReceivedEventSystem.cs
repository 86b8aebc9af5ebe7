/*
 * In the meta context, announces every entity that gains the AllCardsReceived flag to all
 * listeners held by entities in the AnyAllCardsReceivedListener group. The group is fetched once
 * in the constructor. The entity and listener buffers are reused on every run, so a run makes no
 * new lists.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyAllCardsReceivedEventSystem : ReactiveSystem<MetaEntity> {
    private readonly IGroup<MetaEntity> _listeners;
    private readonly List<MetaEntity> _entityBuffer;
    private readonly List<IAnyAllCardsReceivedListener> _listenerBuffer;

    public AnyAllCardsReceivedEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyAllCardsReceivedListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyAllCardsReceivedListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.AllCardsReceived.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        // Only entities that still carry the flag when the system executes are reported.
        return entity.isAllCardsReceived;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            // With no listener entities in the group, the snapshot is empty and the collected
            // entities are consumed without any call.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAllCardsReceivedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAllCardsReceived(e);
                }
            }
        }
    }
}
