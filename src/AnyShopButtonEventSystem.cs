/*
 * Passes every UI entity that gains a ShopButton component, with the component's value, to each
 * AnyShopButtonListener registered on entities of the listener group. Entities gathered since the
 * previous run are processed together in one Execute.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyShopButtonEventSystem : ReactiveSystem<UiEntity>
{
    private readonly IGroup<UiEntity> _listeners;
    private readonly List<UiEntity> _entityBuffer;
    private readonly List<IAnyShopButtonListener> _listenerBuffer;

    public AnyShopButtonEventSystem(Contexts contexts) : base(contexts.ui)
    {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyShopButtonListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyShopButtonListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context)
    {
        return context.CreateCollector(UiMatcher.ShopButton.Added());
    }

    /// <summary>
    /// Only entities still holding ShopButton go through; an add followed by a removal before the
    /// run produces no call.
    /// </summary>
    protected override bool Filter(UiEntity entity)
    {
        return entity.hasShopButton;
    }

    protected override void Execute(List<UiEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.shopButton;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // A copy is taken per listener entity so the list being iterated cannot change
                // under a callback.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShopButtonListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyShopButton(e, component.value);
                }
            }
        }
    }
}
