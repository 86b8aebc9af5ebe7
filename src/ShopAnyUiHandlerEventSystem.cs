/*
 * Sends a shop entity's UiHandler, when one is added, to every shop entity that carries the
 * any-UiHandler listener component. Added events are collected between runs. Filter keeps only
 * entities that still have the component, so the handler read in Execute is the current one.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ShopAnyUiHandlerEventSystem : ReactiveSystem<ShopEntity> {

    readonly IGroup<ShopEntity> _listeners;
    readonly List<ShopEntity> _entityBuffer;
    readonly List<IShopAnyUiHandlerListener> _listenerBuffer;

    public ShopAnyUiHandlerEventSystem(Contexts contexts) : base(contexts.shop) {
        _listeners = contexts.shop.GetGroup(ShopMatcher.ShopAnyUiHandlerListener);
        _entityBuffer = new List<ShopEntity>();
        _listenerBuffer = new List<IShopAnyUiHandlerListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context) {
        return context.CreateCollector(ShopMatcher.UiHandler.Added());
    }

    protected override bool Filter(ShopEntity entity) {
        return entity.hasUiHandler;
    }

    protected override void Execute(List<ShopEntity> entities) {
        foreach (var e in entities) {
            var component = e.uiHandler;
            foreach (var listener in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listener list is copied before any callback runs, so a callback that adds or
                // removes listeners on that component does not change the list being iterated.
                _listenerBuffer.AddRange(listener.shopAnyUiHandlerListener.value);
                foreach (var listenerComponent in _listenerBuffer) {
                    listenerComponent.OnAnyUiHandler(e, component.handler);
                }
            }
        }
    }
}
