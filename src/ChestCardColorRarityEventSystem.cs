/*
 * Pushes a card entity's ChestCardColorRarity value to the listeners stored on that card when the
 * component is added. Cards without the listener component, or that no longer carry the value when
 * the system runs, are filtered out.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ChestCardColorRarityEventSystem : ReactiveSystem<CardEntity>
{
    private readonly List<IChestCardColorRarityListener> _listenerBuffer;

    public ChestCardColorRarityEventSystem(Contexts contexts) : base(contexts.card)
    {
        _listenerBuffer = new List<IChestCardColorRarityListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.ChestCardColorRarity.Added());
    }

    protected override bool Filter(CardEntity entity)
    {
        return entity.hasChestCardColorRarity && entity.hasChestCardColorRarityListener;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.chestCardColorRarity;
            _listenerBuffer.Clear();
            // Callbacks run over this snapshot, so one that edits the card's listener list cannot
            // break the loop.
            _listenerBuffer.AddRange(e.chestCardColorRarityListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnChestCardColorRarity(e, component.value);
            }
        }
    }
}
