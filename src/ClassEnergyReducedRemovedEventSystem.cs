/*
 * Calls a card's removal listeners when its ClassEnergyReduced flag is cleared, the counterpart of
 * the system that reacts to the flag being set.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ClassEnergyReducedRemovedEventSystem : ReactiveSystem<CardEntity>
{
    private readonly List<IClassEnergyReducedRemovedListener> _listenerBuffer;

    public ClassEnergyReducedRemovedEventSystem(Contexts contexts) : base(contexts.card)
    {
        _listenerBuffer = new List<IClassEnergyReducedRemovedListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(CardMatcher.ClassEnergyReduced.Removed());
    }

    protected override bool Filter(CardEntity entity)
    {
        // Requires the flag to still be off; a card whose flag was cleared and then set again
        // before execution is collected but not reported.
        return !entity.isClassEnergyReduced && entity.hasClassEnergyReducedRemovedListener;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        foreach (var e in entities)
        {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.classEnergyReducedRemovedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnClassEnergyReducedRemoved(e);
            }
        }
    }
}
