/*
 * Calls a car entity's own active listeners when that entity receives the active flag.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CarActiveEventSystem : ReactiveSystem<CarEntity> {
 
    readonly List<ICarActiveListener> _listenerBuffer;
 
    public CarActiveEventSystem(Contexts contexts) : base(contexts.car) {
 
        _listenerBuffer = new List<ICarActiveListener>();
    }
 
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.Active.Added());
    }
 
    protected override bool Filter(CarEntity entity) {
        // An entity whose active flag has been cleared again, or that has no listener, is skipped.
        return entity.isActive && entity.hasCarActiveListener;
    }
 
    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are copied first, because a callback may change the original list.
            _listenerBuffer.AddRange(e.carActiveListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnActive(e);
            }
        }
    }
}
