/*
 * Pushes a shop entity's ShopPrice value to the price listeners stored on that same entity each
 * time the component is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ShopPriceEventSystem : ReactiveSystem<ShopEntity> {

    readonly List<IShopPriceListener> _listenerBuffer;

    public ShopPriceEventSystem(Contexts contexts) : base(contexts.shop) {
        _listenerBuffer = new List<IShopPriceListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.ShopPrice.Added());
    }

    protected override bool Filter(ShopEntity entity) {
        return entity.hasShopPrice && entity.hasShopPriceListener;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (var e in entities) {
            // Only entities holding both the price and a price-listener component get past Filter,
            // so neither accessor is read on an entity that lacks it.
            var component = e.shopPrice;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.shopPriceListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnShopPrice(e, component.value);
            }
        }
    }
}
