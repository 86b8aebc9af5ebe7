/*
 * Tells a meta entity's listeners the new ChestHangarState when that component is added, passing
 * the component's state field rather than a value field.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ChestHangarStateEventSystem : ReactiveSystem<MetaEntity>
{
    private readonly List<IChestHangarStateListener> _listenerBuffer;

    public ChestHangarStateEventSystem(Contexts contexts) : base(contexts.meta)
    {
        _listenerBuffer = new List<IChestHangarStateListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(MetaMatcher.ChestHangarState.Added());
    }

    protected override bool Filter(MetaEntity entity)
    {
        // Skips meta entities that lost the state or have no listener component by the time this
        // system runs.
        return entity.hasChestHangarState && entity.hasChestHangarStateListener;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.chestHangarState;
            _listenerBuffer.Clear();
            // A snapshot of the listeners, so callbacks may change the original list.
            _listenerBuffer.AddRange(e.chestHangarStateListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnChestHangarState(e, component.state);
            }
        }
    }
}
