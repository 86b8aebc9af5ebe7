/*
 * Fires each listener on a card entity when its ClassEnergyReduced flag becomes set; since the
 * flag holds no data, only the entity is passed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ClassEnergyReducedEventSystem : ReactiveSystem<CardEntity>
{
    private readonly List<IClassEnergyReducedListener> _listenerBuffer;

    public ClassEnergyReducedEventSystem(Contexts contexts) : base(contexts.card)
    {
        _listenerBuffer = new List<IClassEnergyReducedListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.ClassEnergyReduced.Added());
    }

    protected override bool Filter(CardEntity entity)
    {
        // The flag is re-read here because it may have been cleared after the collector recorded
        // the card.
        return entity.isClassEnergyReduced && entity.hasClassEnergyReducedListener;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        foreach (var e in entities)
        {
            _listenerBuffer.Clear();
            // Copied so listener changes made inside a callback do not affect this loop.
            _listenerBuffer.AddRange(e.classEnergyReducedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnClassEnergyReduced(e);
            }
        }
    }
}
