/*
 * Broadcasts selection in the shop context: when any shop entity gets the selected flag, every
 * listener on every member of the shop any-selected listener group receives it. Filter drops
 * entities deselected before the run.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShopAnySelectedEventSystem : ReactiveSystem<ShopEntity> {
    readonly IGroup<ShopEntity> _listeners;
    readonly List<ShopEntity> _entityBuffer;
    readonly List<IShopAnySelectedListener> _listenerBuffer;

    public ShopAnySelectedEventSystem(Contexts contexts) : base(contexts.shop) {
        _listeners = contexts.shop.GetGroup(ShopMatcher.ShopAnySelectedListener);
        _entityBuffer = new List<ShopEntity>();
        _listenerBuffer = new List<IShopAnySelectedListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.Selected.Added());
    }

    protected override bool Filter(ShopEntity entity) {
        return entity.isSelected;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (var e in entities) {
            // The group is re-read into the reused buffer for each selected entity. With two
            // selected entities and two listener entities holding one listener each, four calls
            // result.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.shopAnySelectedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySelected(e);
                }
            }
        }
    }
}
