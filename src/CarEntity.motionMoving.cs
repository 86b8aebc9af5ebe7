public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasMotionMoving is false.
    /// </summary>
    public MotionMovingComponent motionMoving { get { return (MotionMovingComponent)GetComponent(CarComponentsLookup.MotionMoving); } }
    public bool hasMotionMoving { get { return HasComponent(CarComponentsLookup.MotionMoving); } }

    public void AddMotionMoving(float newSpeed) {
        var index = CarComponentsLookup.MotionMoving;
        // speed is assigned because the pool may return an instance with an earlier speed.
        var component = (MotionMovingComponent)CreateComponent(index, typeof(MotionMovingComponent));
        component.speed = newSpeed;
        // Throws if the component is already attached; ReplaceMotionMoving adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceMotionMoving(float newSpeed) {
        var index = CarComponentsLookup.MotionMoving;
        var component = (MotionMovingComponent)CreateComponent(index, typeof(MotionMovingComponent));
        component.speed = newSpeed;
        // Adds the component when it is absent, otherwise replaces it, pools the old instance and
        // notifies watching groups.
        ReplaceComponent(index, component);
    }

    public void RemoveMotionMoving() {
        RemoveComponent(CarComponentsLookup.MotionMoving);
    }
}
