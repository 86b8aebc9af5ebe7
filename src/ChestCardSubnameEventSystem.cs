/*
 * Notifies a card's subname listeners with its ChestCardSubname value when the component is added;
 * cards lacking either the value or a listener component at execution time get no call.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ChestCardSubnameEventSystem : ReactiveSystem<CardEntity>
{
    private readonly List<IChestCardSubnameListener> _listenerBuffer;

    public ChestCardSubnameEventSystem(Contexts contexts) : base(contexts.card)
    {
        _listenerBuffer = new List<IChestCardSubnameListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.ChestCardSubname.Added());
    }

    protected override bool Filter(CardEntity entity)
    {
        return entity.hasChestCardSubname && entity.hasChestCardSubnameListener;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.chestCardSubname;
            // Cleared first because the buffer is a field reused across entities and across
            // Execute calls.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.chestCardSubnameListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnChestCardSubname(e, component.value);
            }
        }
    }
}
