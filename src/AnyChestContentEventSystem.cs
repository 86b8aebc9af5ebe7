/*
 * Broadcasts ChestContent additions on meta entities to all IAnyChestContentListener instances
 * attached to entities in the listener group. Filter rechecks each triggered entity. Then each
 * listener entity's list is copied into a shared buffer, and each listener receives the entity and
 * its content value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyChestContentEventSystem : ReactiveSystem<MetaEntity> {

    readonly IGroup<MetaEntity> _listeners;
    readonly List<MetaEntity> _entityBuffer;
    readonly List<IAnyChestContentListener> _listenerBuffer;

    public AnyChestContentEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyChestContentListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyChestContentListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.ChestContent.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        return entity.hasChestContent;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            var component = e.chestContent;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The list is copied into the cleared buffer before the calls, so a listener can
                // change its own list during the callback without breaking this loop.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyChestContentListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyChestContent(e, component.value);
                }
            }
        }
    }
}
