/*
 * Notifies all any-start-open-chest listeners when a meta entity is flagged to start opening a
 * chest. StartOpenChest carries no data, so callbacks receive only the entity. Flagged entities
 * are collected between runs, checked again by Filter, and then reported to every listener of
 * every listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyStartOpenChestEventSystem : ReactiveSystem<MetaEntity> {

    readonly IGroup<MetaEntity> _listeners;
    readonly List<MetaEntity> _entityBuffer;
    readonly List<IAnyStartOpenChestListener> _listenerBuffer;

    public AnyStartOpenChestEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyStartOpenChestListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyStartOpenChestListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.StartOpenChest.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        // A flag cleared before this system runs suppresses the event, because isStartOpenChest is
        // read now, not when it was set.
        return entity.isStartOpenChest;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The buffer is cleared first, so listeners from the previous listener entity are
                // never called a second time.
                _listenerBuffer.AddRange(listenerEntity.anyStartOpenChestListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyStartOpenChest(e);
                }
            }
        }
    }
}
