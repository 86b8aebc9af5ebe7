/*
 * Notifies every registered listener whenever a ChestCardHandler component is added to a card
 * entity. Entitas collects the changed entities, Filter drops any that lost the component before
 * the system ran, and Execute passes each remaining entity with its handler to each listener held
 * by each entity in the listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyChestCardHandlerEventSystem : ReactiveSystem<CardEntity> {

    readonly IGroup<CardEntity> _listeners;
    readonly List<CardEntity> _entityBuffer;
    readonly List<IAnyChestCardHandlerListener> _listenerBuffer;

    public AnyChestCardHandlerEventSystem(Contexts contexts) : base(contexts.card) {
        _listeners = contexts.card.GetGroup(CardMatcher.AnyChestCardHandlerListener);
        _entityBuffer = new List<CardEntity>();
        _listenerBuffer = new List<IAnyChestCardHandlerListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.ChestCardHandler.Added());
    }

    /// <summary>
    /// The collector can still hold an entity whose component was removed after it was collected,
    /// so this recheck keeps Execute from reading a missing component.
    /// </summary>
    protected override bool Filter(CardEntity entity) {
        return entity.hasChestCardHandler;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            var component = e.chestCardHandler;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyChestCardHandlerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyChestCardHandler(e, component.handler);
                }
            }
        }
    }
}
