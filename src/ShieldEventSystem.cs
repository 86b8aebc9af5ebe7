/*
 * Passes the shield component's time to the shield listeners on a car entity when the shield is
 * added. Filter requires the shield and listener components to still be present, and only that
 * entity's own listeners are called.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ShieldEventSystem : ReactiveSystem<CarEntity> {
    readonly List<IShieldListener> _listenerBuffer;

    public ShieldEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new List<IShieldListener>();
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.Shield.Added());
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasShield && entity.hasShieldListener;
    }

    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            var component = e.shield;
            _listenerBuffer.Clear();
            // Snapshot, so a listener can unregister during its callback.
            _listenerBuffer.AddRange(e.shieldListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnShield(e, component.time);
            }
        }
    }
}
