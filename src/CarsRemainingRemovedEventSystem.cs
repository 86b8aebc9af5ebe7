/*
 * Calls removal listeners on a pursuit entity after its CarsRemaining component has been taken
 * away; listeners get the entity but no count.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CarsRemainingRemovedEventSystem : ReactiveSystem<PursuitEntity>
{
    private readonly List<ICarsRemainingRemovedListener> _listenerBuffer;

    public CarsRemainingRemovedEventSystem(Contexts contexts) : base(contexts.pursuit)
    {
        _listenerBuffer = new List<ICarsRemainingRemovedListener>();
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context)
    {
        return context.CreateCollector(PursuitMatcher.CarsRemaining.Removed());
    }

    protected override bool Filter(PursuitEntity entity)
    {
        // Both parts must hold at execution time: the component still absent and the
        // removal-listener component present, otherwise the entity is dropped.
        return !entity.hasCarsRemaining && entity.hasCarsRemainingRemovedListener;
    }

    protected override void Execute(List<PursuitEntity> entities)
    {
        foreach (var e in entities)
        {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.carsRemainingRemovedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnCarsRemainingRemoved(e);
            }
        }
    }
}
