/*
 * Builds the Camera entity store and exposes, as context-level members, the single entity holding
 * a CameraComponent that wraps a UnityEngine.Camera.
 */
using Entitas;

public sealed class CameraContext : Entitas.Context<CameraEntity> {

    public CameraContext()
        : base(CameraComponentsLookup.TotalComponents,
               0,
               new ContextInfo(
                   "Camera",
                   CameraComponentsLookup.componentNames,
                   CameraComponentsLookup.componentTypes
               ),
               (entity) => new Entitas.SafeAERC(entity),
               () => new CameraEntity())
        { }

    /// <summary>
    /// Returns null when no entity has the component; GetSingleEntity throws if two or more do.
    /// </summary>
    public CameraEntity cameraEntity { get { return GetGroup(CameraMatcher.Camera).GetSingleEntity(); } }
    
    /// <summary>
    /// Throws NullReferenceException when hasCamera is false.
    /// </summary>
    public CameraComponent camera { get { return cameraEntity.camera; } }
    
    public bool hasCamera { get { return cameraEntity != null; } }

    /// <summary>
    /// Throws EntitasException when a camera entity already exists; ReplaceCamera handles both
    /// cases.
    /// </summary>
    public CameraEntity SetCamera(UnityEngine.Camera newValue) {
        if (hasCamera) {
            throw new Entitas.EntitasException("Could not set Camera!\n" + this + " already has an entity with CameraComponent!",
                "You should check if the context already has a cameraEntity before setting it or use context.ReplaceCamera().");
        }
        var entity = CreateEntity();
        entity.AddCamera(newValue);
        return entity;
    }

    public void ReplaceCamera(UnityEngine.Camera newValue) {
        var entity = cameraEntity;
        if (entity == null) {
            entity = SetCamera(newValue);
        } else {
            entity.ReplaceCamera(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole camera entity; with no camera entity present, this throws
    /// NullReferenceException.
    /// </summary>
    public void RemoveCamera() {
        cameraEntity.Destroy();
    }
}
