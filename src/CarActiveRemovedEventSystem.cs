/*
 * Calls a car entity's own removal listeners when its active flag is cleared. It pairs with the
 * added-flag system.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CarActiveRemovedEventSystem : ReactiveSystem<CarEntity> {
 
    readonly List<ICarActiveRemovedListener> _listenerBuffer;
 
    public CarActiveRemovedEventSystem(Contexts contexts) : base(contexts.car) {
 
        _listenerBuffer = new List<ICarActiveRemovedListener>();
    }
 
    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        // The collector fires when the flag is removed, not when it is added.
        return context.CreateCollector(CarMatcher.Active.Removed());
    }
 
    protected override bool Filter(CarEntity entity) {
        // If the flag is set again before Execute, the removal is treated as undone and no call is
        // made.
        return !entity.isActive && entity.hasCarActiveRemovedListener;
    }
 
    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The copy keeps the loop valid if a listener unsubscribes.
            _listenerBuffer.AddRange(e.carActiveRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnActiveRemoved(e);
            }
        }
    }
}
