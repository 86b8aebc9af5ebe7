/*
 * Forwards a card's ChestCardHealth value to that card's health listeners each time the component
 * is added to it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ChestCardHealthEventSystem : ReactiveSystem<CardEntity>
{
    private readonly List<IChestCardHealthListener> _listenerBuffer;

    public ChestCardHealthEventSystem(Contexts contexts) : base(contexts.card)
    {
        _listenerBuffer = new List<IChestCardHealthListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.ChestCardHealth.Added());
    }

    protected override bool Filter(CardEntity entity)
    {
        // Entities are collected at the moment of change but handled later; this check discards
        // those whose health component or listener component was removed in between.
        return entity.hasChestCardHealth && entity.hasChestCardHealthListener;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        foreach (var e in entities)
        {
            // Taken once, before any callback.
            var component = e.chestCardHealth;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.chestCardHealthListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnChestCardHealth(e, component.value);
            }
        }
    }
}
