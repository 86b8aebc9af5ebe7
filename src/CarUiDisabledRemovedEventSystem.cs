/*
 * Mirrors the flag-set system for clearing: when CarUiDisabled is removed from a UaEntity, its
 * removal listeners are called with that entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CarUiDisabledRemovedEventSystem : ReactiveSystem<UaEntity>
{
    private readonly List<ICarUiDisabledRemovedListener> _listenerBuffer;

    public CarUiDisabledRemovedEventSystem(Contexts contexts) : base(contexts.ua)
    {
        _listenerBuffer = new List<ICarUiDisabledRemovedListener>();
    }

    protected override ICollector<UaEntity> GetTrigger(IContext<UaEntity> context)
    {
        return context.CreateCollector(UaMatcher.CarUiDisabled.Removed());
    }

    protected override bool Filter(UaEntity entity)
    {
        // For example, an entity whose flag is cleared and then set again before this system runs
        // is collected but fails this check, so none of its listeners are told.
        return !entity.isCarUiDisabled && entity.hasCarUiDisabledRemovedListener;
    }

    protected override void Execute(List<UaEntity> entities)
    {
        foreach (var e in entities)
        {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carUiDisabledRemovedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnCarUiDisabledRemoved(e);
            }
        }
    }
}
