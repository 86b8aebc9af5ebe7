/*
 * Notifies every shop entity that holds the any-selected-removed listener component whenever any
 * shop entity loses its Selected flag. The collector gathers those removals between runs. Filter
 * drops entities that have been selected again by then. Execute passes each remaining entity to
 * every listener.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ShopAnySelectedRemovedEventSystem : ReactiveSystem<ShopEntity> {

    readonly IGroup<ShopEntity> _listeners;
    readonly List<ShopEntity> _entityBuffer;
    readonly List<IShopAnySelectedRemovedListener> _listenerBuffer;

    public ShopAnySelectedRemovedEventSystem(Contexts contexts) : base(contexts.shop) {
        _listeners = contexts.shop.GetGroup(ShopMatcher.ShopAnySelectedRemovedListener);
        _entityBuffer = new List<ShopEntity>();
        _listenerBuffer = new List<IShopAnySelectedRemovedListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.Selected.Removed());
    }

    protected override bool Filter(ShopEntity entity) {
        return !entity.isSelected;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (var e in entities) {
            // Each changed entity reaches every listener entity: two deselected shops and three
            // listener entities make six rounds, each calling all listeners of one listener
            // entity.
            foreach (var listener in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listener.shopAnySelectedRemovedListener.value);
                foreach (var listenerComponent in _listenerBuffer) {
                    listenerComponent.OnAnySelectedRemoved(e);
                }
            }
        }
    }
}
