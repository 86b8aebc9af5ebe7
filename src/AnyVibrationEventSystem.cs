/*
 * Sends each meta entity that gains a vibration component, together with its isSelected flag, to
 * every listener on any entity that subscribes. The entity and the listener entities can be
 * different ones. Listeners are called in listener-group order, and the same order holds for each
 * changed entity.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class AnyVibrationEventSystem : ReactiveSystem<MetaEntity> {
 
    readonly IGroup<MetaEntity> _listeners;
    readonly List<MetaEntity> _entityBuffer;
    readonly List<IAnyVibrationListener> _listenerBuffer;
 
    public AnyVibrationEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyVibrationListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyVibrationListener>();
    }
 
    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.Vibration.Added());
    }
 
    protected override bool Filter(MetaEntity entity) {
        // Entities that lost the component between collection and Execute are dropped here.
        return entity.hasVibration;
    }
 
    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            var component = e.vibration;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying the list first lets a listener unsubscribe during its callback without
                // breaking the loop.
                _listenerBuffer.AddRange(listenerEntity.anyVibrationListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyVibration(e, component.isSelected);
                }
            }
        }
    }
}
