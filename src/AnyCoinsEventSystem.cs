/*
 * Notifies every IAnyCoinsListener when the Coins flag is set on a meta entity. The flag carries
 * no data, so listeners receive only the entity. Filter skips entities whose flag was cleared
 * again before this system executed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyCoinsEventSystem : ReactiveSystem<MetaEntity> {

    readonly IGroup<MetaEntity> _listeners;
    readonly List<MetaEntity> _entityBuffer;
    readonly List<IAnyCoinsListener> _listenerBuffer;

    public AnyCoinsEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyCoinsListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyCoinsListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.Coins.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        return entity.isCoins;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            // GetEntities fills the reused _entityBuffer with the group's current members, so the
            // set of listener entities is read again for each triggered entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyCoinsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCoins(e);
                }
            }
        }
    }
}
