public sealed partial class CarEntity {

    /// <summary>
    /// Reading this without the component throws, so test hasCameraTarget first.
    /// </summary>
    public CameraTargetComponent cameraTarget { get { return (CameraTargetComponent)GetComponent(CarComponentsLookup.CameraTarget); } }
    public bool hasCameraTarget { get { return HasComponent(CarComponentsLookup.CameraTarget); } }

    public void AddCameraTarget(CameraMoveInfo newInfo) {
        var index = CarComponentsLookup.CameraTarget;
        // The pooled or new instance gets info assigned before attaching, so an earlier target
        // never leaks through.
        var component = (CameraTargetComponent)CreateComponent(index, typeof(CameraTargetComponent));
        component.info = newInfo;
        // Throws if a camera target is already attached; ReplaceCameraTarget adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceCameraTarget(CameraMoveInfo newInfo) {
        var index = CarComponentsLookup.CameraTarget;
        var component = (CameraTargetComponent)CreateComponent(index, typeof(CameraTargetComponent));
        component.info = newInfo;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCameraTarget() {
        RemoveComponent(CarComponentsLookup.CameraTarget);
    }
}
