/*
 * Notifies a car entity's own removal listeners after its HealingShield component is removed. No
 * value is sent because the component is gone.
 */
using System.Collections.Generic;
using Entitas;

public sealed class HealingShieldRemovedEventSystem : ReactiveSystem<CarEntity> {

    readonly List<IHealingShieldRemovedListener> _listenerBuffer;

    public HealingShieldRemovedEventSystem(Contexts contexts) : base(contexts.car) {
        _listenerBuffer = new List<IHealingShieldRemovedListener>();
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.HealingShield.Removed());
    }

    protected override bool Filter(CarEntity entity) {
        // A shield re-added before execution cancels the notification.
        return !entity.hasHealingShield && entity.hasHealingShieldRemovedListener;
    }

    protected override void Execute(List<CarEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are copied so callbacks may unsubscribe during the loop.
            _listenerBuffer.AddRange(e.healingShieldRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnHealingShieldRemoved(e);
            }
        }
    }
}
