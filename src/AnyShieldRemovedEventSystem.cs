/*
 * Reports car entities whose Shield component was removed to all AnyShieldRemovedListener
 * subscribers in the car context, passing only the entity since the component no longer exists.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyShieldRemovedEventSystem : ReactiveSystem<CarEntity>
{
    private readonly IGroup<CarEntity> _listeners;
    private readonly List<CarEntity> _entityBuffer;
    private readonly List<IAnyShieldRemovedListener> _listenerBuffer;

    public AnyShieldRemovedEventSystem(Contexts contexts) : base(contexts.car)
    {
        _listeners = contexts.car.GetGroup(CarMatcher.AnyShieldRemovedListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<IAnyShieldRemovedListener>();
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector(CarMatcher.Shield.Removed());
    }

    /// <summary>
    /// Removal events are dropped for cars that have a Shield again by the time the system runs.
    /// </summary>
    protected override bool Filter(CarEntity entity)
    {
        return !entity.hasShield;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        foreach (var e in entities)
        {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // The buffer is reused across listener entities; clearing it first keeps one
                // entity's listeners from being called again for the next.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShieldRemovedListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyShieldRemoved(e);
                }
            }
        }
    }
}
