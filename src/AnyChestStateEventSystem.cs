/*
 * Forwards each addition of a ChestState component on a meta entity to every
 * IAnyChestStateListener found on entities in the listener group, passing the new chestStateType.
 * With no listener entities, a triggered entity produces no calls. With several, each is notified
 * in the order the group returns them.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyChestStateEventSystem : ReactiveSystem<MetaEntity> {

    readonly IGroup<MetaEntity> _listeners;
    readonly List<MetaEntity> _entityBuffer;
    readonly List<IAnyChestStateListener> _listenerBuffer;

    public AnyChestStateEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyChestStateListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyChestStateListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.ChestState.Added());
    }

    /// <summary>
    /// Rechecks the component when the system executes, since it may have been removed after the
    /// collector recorded the entity.
    /// </summary>
    protected override bool Filter(MetaEntity entity) {
        return entity.hasChestState;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            var component = e.chestState;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyChestStateListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyChestState(e, component.chestStateType);
                }
            }
        }
    }
}
