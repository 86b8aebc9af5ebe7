/*
 * Broadcasts ShopItemData additions in the shop context, handing each listener the entity and the
 * component's value. Filter, then the triple loop over collected entities, listener entities and
 * their listeners, forms the whole delivery path.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyShopItemDataEventSystem : ReactiveSystem<ShopEntity>
{
    private readonly IGroup<ShopEntity> _listeners;
    private readonly List<ShopEntity> _entityBuffer;
    private readonly List<IAnyShopItemDataListener> _listenerBuffer;

    public AnyShopItemDataEventSystem(Contexts contexts) : base(contexts.shop)
    {
        _listeners = contexts.shop.GetGroup(ShopMatcher.AnyShopItemDataListener);
        _entityBuffer = new List<ShopEntity>();
        _listenerBuffer = new List<IAnyShopItemDataListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context)
    {
        return context.CreateCollector(ShopMatcher.ShopItemData.Added());
    }

    protected override bool Filter(ShopEntity entity)
    {
        return entity.hasShopItemData;
    }

    protected override void Execute(List<ShopEntity> entities)
    {
        foreach (var e in entities)
        {
            // Read before the listener loops, so the lookup happens once per entity rather than
            // once per listener.
            var component = e.shopItemData;
            // The group is copied into the shared buffer, so listener entities created or
            // destroyed by a callback do not alter this loop.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShopItemDataListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyShopItemData(e, component.value);
                }
            }
        }
    }
}
