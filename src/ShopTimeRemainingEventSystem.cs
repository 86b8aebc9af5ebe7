/*
 * Delivers a shop entity's TimeRemaining value to that entity's own time listeners whenever the
 * component is added. Filter runs when the system executes, so entities whose component or
 * listener was removed after the change are skipped.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ShopTimeRemainingEventSystem : ReactiveSystem<ShopEntity> {

    readonly List<IShopTimeRemainingListener> _listenerBuffer;

    public ShopTimeRemainingEventSystem(Contexts contexts) : base(contexts.shop) {
        _listenerBuffer = new List<IShopTimeRemainingListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.TimeRemaining.Added());
    }

    protected override bool Filter(ShopEntity entity) {
        return entity.hasTimeRemaining && entity.hasShopTimeRemainingListener;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (var e in entities) {
            var component = e.timeRemaining;
            // The reused buffer copies the listener list, so callbacks may change the entity's
            // listeners mid-loop without touching this iteration.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.shopTimeRemainingListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemaining(e, component.value);
            }
        }
    }
}
