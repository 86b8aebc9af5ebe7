/*
 * Tells the listeners stored on a shop entity that this same entity has gained the Destroyed flag.
 * Only the entity's own listener component is consulted. Filter skips entities that lack it, or
 * that are no longer flagged when the system runs.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ShopDestroyedEventSystem : ReactiveSystem<ShopEntity> {

    readonly List<IShopDestroyedListener> _listenerBuffer;

    public ShopDestroyedEventSystem(Contexts contexts) : base(contexts.shop) {
        _listenerBuffer = new List<IShopDestroyedListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.Destroyed.Added());
    }

    protected override bool Filter(ShopEntity entity) {
        return entity.isDestroyed && entity.hasShopDestroyedListener;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.shopDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
