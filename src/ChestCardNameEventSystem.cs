/*
 * Delivers a card's ChestCardName value to its name listeners when that component is added, using
 * the same collector, Filter and Execute pattern as the other event systems.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ChestCardNameEventSystem : ReactiveSystem<CardEntity>
{
    private readonly List<IChestCardNameListener> _listenerBuffer;

    public ChestCardNameEventSystem(Contexts contexts) : base(contexts.card)
    {
        _listenerBuffer = new List<IChestCardNameListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.ChestCardName.Added());
    }

    protected override bool Filter(CardEntity entity)
    {
        return entity.hasChestCardName && entity.hasChestCardNameListener;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.chestCardName;
            // With two cards collected, the buffer holds the first card's listeners, is cleared,
            // then holds only the second card's.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.chestCardNameListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnChestCardName(e, component.value);
            }
        }
    }
}
