/*
 * Calls each listener on a UaEntity when its CarUiDisabled flag is set; the flag carries no data,
 * so listeners receive only the entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CarUiDisabledEventSystem : ReactiveSystem<UaEntity>
{
    private readonly List<ICarUiDisabledListener> _listenerBuffer;

    public CarUiDisabledEventSystem(Contexts contexts) : base(contexts.ua)
    {
        _listenerBuffer = new List<ICarUiDisabledListener>();
    }

    protected override ICollector<UaEntity> GetTrigger(IContext<UaEntity> context)
    {
        return context.CreateCollector(UaMatcher.CarUiDisabled.Added());
    }

    protected override bool Filter(UaEntity entity)
    {
        // A flag cleared again between collection and execution makes isCarUiDisabled false, so no
        // callback fires for it.
        return entity.isCarUiDisabled && entity.hasCarUiDisabledListener;
    }

    protected override void Execute(List<UaEntity> entities)
    {
        foreach (var e in entities)
        {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carUiDisabledListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnCarUiDisabled(e);
            }
        }
    }
}
