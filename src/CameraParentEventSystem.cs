/*
 * Sends a camera entity's new parent, and whether the world position is kept, to the listeners
 * attached to that entity when the parent component is added.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class CameraParentEventSystem : ReactiveSystem<CameraEntity> {
 
    readonly List<ICameraParentListener> _listenerBuffer;
 
    public CameraParentEventSystem(Contexts contexts) : base(contexts.camera) {
 
        _listenerBuffer = new List<ICameraParentListener>();
    }
 
    protected override ICollector<CameraEntity> GetTrigger(IContext<CameraEntity> context) {
        return context.CreateCollector(CameraMatcher.Parent.Added());
    }
 
    protected override bool Filter(CameraEntity entity) {
        // An entity that lost its parent component or its listener after collection produces no
        // calls.
        return entity.hasParent && entity.hasCameraParentListener;
    }
 
    protected override void Execute(List<CameraEntity> entities) {
        foreach (var e in entities) {
            // Both fields come from this single read, so every listener gets the same pair.
            var component = e.parent;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.cameraParentListener.value);
            foreach (var listener in _listenerBuffer) {
                // The second argument tells the listener whether to keep the world position when
                // it reparents.
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
