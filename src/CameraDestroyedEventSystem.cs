/*
 * Notifies a camera entity's own listeners when that entity is given the destroyed flag. The
 * callback receives only the entity.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CameraDestroyedEventSystem : ReactiveSystem<CameraEntity> {
 
    readonly List<ICameraDestroyedListener> _listenerBuffer;
 
    public CameraDestroyedEventSystem(Contexts contexts) : base(contexts.camera) {
 
        _listenerBuffer = new List<ICameraDestroyedListener>();
    }
 
    protected override ICollector<CameraEntity> GetTrigger(IContext<CameraEntity> context) {
        return context.CreateCollector(CameraMatcher.Destroyed.Added());
    }
 
    protected override bool Filter(CameraEntity entity) {
        // If the flag was removed again before execution, or the entity has no listener, it is
        // skipped.
        return entity.isDestroyed && entity.hasCameraDestroyedListener;
    }
 
    protected override void Execute(List<CameraEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are copied, so one that unsubscribes inside the callback does not break
            // the loop.
            _listenerBuffer.AddRange(e.cameraDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
