/*
 * Sends a camera entity's position to its own position listeners when the position component is
 * added.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CameraPositionEventSystem : ReactiveSystem<CameraEntity> {
 
    readonly List<ICameraPositionListener> _listenerBuffer;
 
    public CameraPositionEventSystem(Contexts contexts) : base(contexts.camera) {
 
        _listenerBuffer = new List<ICameraPositionListener>();
    }
 
    protected override ICollector<CameraEntity> GetTrigger(IContext<CameraEntity> context) {
        return context.CreateCollector(CameraMatcher.Position.Added());
    }
 
    protected override bool Filter(CameraEntity entity) {
        // Both the position and the listener component must still exist when the system executes,
        // or the entity is ignored.
        return entity.hasPosition && entity.hasCameraPositionListener;
    }
 
    protected override void Execute(List<CameraEntity> entities) {
        foreach (var e in entities) {
            // The position is read once here, and every listener then gets the same value.
            var component = e.position;
            _listenerBuffer.Clear();
            // A copy is used so that a listener can change its subscription during the callback.
            _listenerBuffer.AddRange(e.cameraPositionListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPosition(e, component.value);
            }
        }
    }
}
