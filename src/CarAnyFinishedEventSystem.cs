/*
 * Announces each car that gets the finished flag to every listener on any entity in the car
 * any-finished listener group. Every subscriber hears about every finishing car, not only its own.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CarAnyFinishedEventSystem : ReactiveSystem<CarEntity> {
 
    readonly IGroup<CarEntity> _listeners;
    readonly List<CarEntity> _entityBuffer;
    readonly List<ICarAnyFinishedListener> _listenerBuffer;
 
    public CarAnyFinishedEventSystem(Contexts contexts) : base(contexts.car) {
        _listeners = contexts.car.GetGroup(CarMatcher.CarAnyFinishedListener);
        _entityBuffer = new List<CarEntity>();
        _listenerBuffer = new List<ICarAnyFinishedListener>();
    }
 
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        // The collector gathers cars at the moment the flag is added.
        return context.CreateCollector(CarMatcher.Finished.Added());
    }
 
    protected override bool Filter(CarEntity entity) {
        // A car whose flag was cleared before Execute runs is skipped.
        return entity.isFinished;
    }
 
    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            // For each finished car, the whole listener group is walked again.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listeners are copied so a callback can unsubscribe without breaking the
                // loop.
                _listenerBuffer.AddRange(listenerEntity.carAnyFinishedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyFinished(e);
                }
            }
        }
    }
}
