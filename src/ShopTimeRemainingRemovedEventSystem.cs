/*
 * Signals an entity's own removed-listeners once a shop entity loses its TimeRemaining component.
 * Removals are gathered between runs. Filter requires the component to still be absent, so a
 * component that is removed and re-added before execution raises no event.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ShopTimeRemainingRemovedEventSystem : ReactiveSystem<ShopEntity> {

    readonly List<IShopTimeRemainingRemovedListener> _listenerBuffer;

    public ShopTimeRemainingRemovedEventSystem(Contexts contexts) : base(contexts.shop) {
        _listenerBuffer = new List<IShopTimeRemainingRemovedListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.TimeRemaining.Removed());
    }

    protected override bool Filter(ShopEntity entity) {
        return !entity.hasTimeRemaining && entity.hasShopTimeRemainingRemovedListener;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.shopTimeRemainingRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                // No value is passed, since the component no longer exists on the entity.
                listener.OnTimeRemainingRemoved(e);
            }
        }
    }
}
