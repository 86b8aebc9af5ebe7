/// <summary>
/// Holds all Car entities and adds single-instance accessors for CameraTarget, CarsCount and
/// Player. Each accessor finds its entity through the group for that component and GetSingleEntity,
/// which yields null when none exists; Set creates a new entity, Replace updates or creates one,
/// and Remove destroys it.
/// </summary>
public sealed class CarContext : Entitas.Context<CarEntity> {

    /// <summary>
    /// 85 must equal CarComponentsLookup.TotalComponents and the length of both lookup arrays; 0 is
    /// the starting creation index.
    /// </summary>
    public CarContext() : base(
         85,
         0,
         new Entitas.ContextInfo(
             "Car",
             CarComponentsLookup.componentNames,
             CarComponentsLookup.componentTypes
         ), 
         (entity) => new Entitas.SafeAERC(entity),
         () => new CarEntity()
     ) {
    }

    public CarEntity cameraTargetEntity { get { return GetGroup(CarMatcher.CameraTarget).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException when no entity has the component, so check hasCameraTarget
    /// first.
    /// </summary>
    public CameraTargetComponent cameraTarget { get { return cameraTargetEntity.cameraTarget; } }
    public bool hasCameraTarget { get { return cameraTargetEntity != null; } }

    /// <summary>
    /// Throws rather than create a second holder, since two matching entities would make
    /// GetSingleEntity fail on later reads.
    /// </summary>
    public CarEntity SetCameraTarget(CameraMoveInfo newInfo) {
        if (hasCameraTarget) {
            throw new Entitas.EntitasException("Could not set CameraTarget!\n" + this + " already has an entity with CameraTargetComponent!",
                "You should check if the context already has a cameraTargetEntity before setting it or use context.ReplaceCameraTarget().");
        }
        var entity = CreateEntity();
        entity.AddCameraTarget(newInfo);
        return entity;
    }

    public void ReplaceCameraTarget(CameraMoveInfo newInfo) {
        var entity = cameraTargetEntity;
        if (entity == null) {
            entity = SetCameraTarget(newInfo);
        } else {
            entity.ReplaceCameraTarget(newInfo);
        }
    }

    /// <summary>
    /// Destroys the whole entity, not only the component; with no such entity the getter yields
    /// null and this throws.
    /// </summary>
    public void RemoveCameraTarget() {
        cameraTargetEntity.Destroy();
    }

    public CarEntity carsCountEntity { get { return GetGroup(CarMatcher.CarsCount).GetSingleEntity(); } }
    public CarsCountComponent carsCount { get { return carsCountEntity.carsCount; } }
    public bool hasCarsCount { get { return carsCountEntity != null; } }

    public CarEntity SetCarsCount(int newValue) {
        if (hasCarsCount) {
            throw new Entitas.EntitasException("Could not set CarsCount!\n" + this + " already has an entity with CarsCountComponent!",
                "You should check if the context already has a carsCountEntity before setting it or use context.ReplaceCarsCount().");
        }
        var entity = CreateEntity();
        entity.AddCarsCount(newValue);
        return entity;
    }

    public void ReplaceCarsCount(int newValue) {
        var entity = carsCountEntity;
        if (entity == null) {
            entity = SetCarsCount(newValue);
        } else {
            entity.ReplaceCarsCount(newValue);
        }
    }

    public void RemoveCarsCount() {
        carsCountEntity.Destroy();
    }

    public CarEntity playerEntity { get { return GetGroup(CarMatcher.Player).GetSingleEntity(); } }
    public bool isPlayer {
        get { return playerEntity != null; }
        set {
            var entity = playerEntity;
            // Acts only when the wanted state differs from the current one: setting true while one
            // exists, or false while none does, does nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPlayer = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
