public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasMotionSnappingPoint is false.
    /// </summary>
    public MotionSnappingPointComponent motionSnappingPoint { get { return (MotionSnappingPointComponent)GetComponent(CarComponentsLookup.MotionSnappingPoint); } }
    public bool hasMotionSnappingPoint { get { return HasComponent(CarComponentsLookup.MotionSnappingPoint); } }

    public void AddMotionSnappingPoint(UnityEngine.Vector2 newPoint, float newSnappingSpeedModulo) {
        var index = CarComponentsLookup.MotionSnappingPoint;
        // Both fields are written so a pooled instance keeps none of its earlier values.
        var component = (MotionSnappingPointComponent)CreateComponent(index, typeof(MotionSnappingPointComponent));
        // point is a Vector2 struct and is copied into the component.
        component.point = newPoint;
        component.snappingSpeedModulo = newSnappingSpeedModulo;
        // Throws if a snapping point is already attached; ReplaceMotionSnappingPoint adds or
        // updates.
        AddComponent(index, component);
    }

    public void ReplaceMotionSnappingPoint(UnityEngine.Vector2 newPoint, float newSnappingSpeedModulo) {
        var index = CarComponentsLookup.MotionSnappingPoint;
        var component = (MotionSnappingPointComponent)CreateComponent(index, typeof(MotionSnappingPointComponent));
        component.point = newPoint;
        component.snappingSpeedModulo = newSnappingSpeedModulo;
        // Changing only the point still needs the speed passed again, since the whole component is
        // replaced.
        ReplaceComponent(index, component);
    }

    public void RemoveMotionSnappingPoint() {
        RemoveComponent(CarComponentsLookup.MotionSnappingPoint);
    }
}
