/*
 * Relays additions of the CollectionNode component on UI entities to every
 * IAnyCollectionNodeListener attached through the listener group, handing each the entity and the
 * component's type field. The collector batches the triggered entities. Each must pass the Filter
 * recheck and is then delivered to each listener entity in turn.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyCollectionNodeEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyCollectionNodeListener> _listenerBuffer;

    public AnyCollectionNodeEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyCollectionNodeListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyCollectionNodeListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.CollectionNode.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasCollectionNode;
    }

    /// <summary>
    /// For example, two triggered entities and three listener entities that each hold one listener
    /// give six callbacks, all three for the first entity before any for the second.
    /// </summary>
    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.collectionNode;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyCollectionNodeListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCollectionNode(e, component.type);
                }
            }
        }
    }
}
