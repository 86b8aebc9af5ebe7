/*
 * Broadcasts Ribbon additions in the shop context. Each entity that gains a Ribbon, and still
 * holds it when the system runs, is passed with its ribbon type to every listener on every entity
 * in the AnyRibbonListener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyRibbonEventSystem : ReactiveSystem<ShopEntity>
{
    private readonly IGroup<ShopEntity> _listeners;
    private readonly List<ShopEntity> _entityBuffer;
    private readonly List<IAnyRibbonListener> _listenerBuffer;

    public AnyRibbonEventSystem(Contexts contexts) : base(contexts.shop)
    {
        _listeners = contexts.shop.GetGroup(ShopMatcher.AnyRibbonListener);
        _entityBuffer = new List<ShopEntity>();
        _listenerBuffer = new List<IAnyRibbonListener>();
    }

    protected override ICollector<ShopEntity> GetTrigger(IContext<ShopEntity> context)
    {
        return context.CreateCollector(ShopMatcher.Ribbon.Added());
    }

    protected override bool Filter(ShopEntity entity)
    {
        return entity.hasRibbon;
    }

    protected override void Execute(List<ShopEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.ribbon;
            // Calls nest per triggered entity, then per listener entity, then per listener, in
            // that order; two new ribbons and three listeners give six OnAnyRibbon calls.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyRibbonListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyRibbon(e, component.type);
                }
            }
        }
    }
}
