/*
 * Notifies AnyShopTypeListener subscribers in the ui context whenever an entity gains a ShopType
 * component, forwarding the component's value. Each run delivers every collected entity to every
 * listener, one call per pair.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyShopTypeEventSystem : ReactiveSystem<UiEntity>
{
    private readonly IGroup<UiEntity> _listeners;
    private readonly List<UiEntity> _entityBuffer;
    private readonly List<IAnyShopTypeListener> _listenerBuffer;

    public AnyShopTypeEventSystem(Contexts contexts) : base(contexts.ui)
    {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyShopTypeListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyShopTypeListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context)
    {
        return context.CreateCollector(UiMatcher.ShopType.Added());
    }

    /// <summary>
    /// Guards against entities that lost ShopType after being collected, which would otherwise
    /// leave e.shopType absent in Execute.
    /// </summary>
    protected override bool Filter(UiEntity entity)
    {
        return entity.hasShopType;
    }

    protected override void Execute(List<UiEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.shopType;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // Cleared and refilled from each listener entity so callbacks that change
                // subscriptions do not affect this pass.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShopTypeListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyShopType(e, component.value);
                }
            }
        }
    }
}
