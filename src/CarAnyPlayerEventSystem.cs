/*
 * Announces each car that gets the player flag to every listener entity subscribed in the car
 * context. The callback carries only the car entity.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CarAnyPlayerEventSystem : ReactiveSystem<CarEntity> {
 
    readonly IGroup<CarEntity> _listeners;
    readonly List<CarEntity> _entityBuffer;
    readonly List<ICarAnyPlayerListener> _listenerBuffer;
 
    public CarAnyPlayerEventSystem(Contexts contexts) : base(contexts.car) {
        _listeners = contexts.car.GetGroup(CarMatcher.CarAnyPlayerListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<ICarAnyPlayerListener>();
    }
 
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.Player.Added());
    }
 
    protected override bool Filter(CarEntity entity) {
        // Filters out cars whose flag was cleared between collection and execution.
        return entity.isPlayer;
    }
 
    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            // Every listener entity is visited for each car that was flagged.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listeners are copied, so a callback that unsubscribes does not disturb the
                // iteration.
                _listenerBuffer.AddRange(listenerEntity.carAnyPlayerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPlayer(e);
                }
            }
        }
    }
}
