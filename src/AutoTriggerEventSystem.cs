/*
 * Calls only the listeners attached to the ability entity itself when that entity gets the
 * auto-trigger flag. Listeners on other entities are never told.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class AutoTriggerEventSystem : ReactiveSystem<AbilityEntity> {
 
    readonly List<IAutoTriggerListener> _listenerBuffer;
 
    public AutoTriggerEventSystem(Contexts contexts) : base(contexts.ability) {
 
        _listenerBuffer = new List<IAutoTriggerListener>();
    }
 
    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.AutoTrigger.Added());
    }
 
    protected override bool Filter(AbilityEntity entity) {
        // Both checks must hold. An entity without its own listener component is ignored, even if
        // it gained the flag.
        return entity.isAutoTrigger && entity.hasAutoTriggerListener;
    }
 
    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The copy keeps the loop valid when a callback changes this entity's listener list.
            _listenerBuffer.AddRange(e.autoTriggerListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnAutoTrigger(e);
            }
        }
    }
}
