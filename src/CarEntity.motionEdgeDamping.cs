public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasMotionEdgeDamping is false.
    /// </summary>
    public MotionEdgeDampingComponent motionEdgeDamping { get { return (MotionEdgeDampingComponent)GetComponent(CarComponentsLookup.MotionEdgeDamping); } }
    public bool hasMotionEdgeDamping { get { return HasComponent(CarComponentsLookup.MotionEdgeDamping); } }

    public void AddMotionEdgeDamping(float newTimeElapsed, float newSpeedSign, UnityEngine.Vector2 newEdgePosition, UnityEngine.AnimationCurve newCurve) {
        var index = CarComponentsLookup.MotionEdgeDamping;
        // All four fields are written, so nothing from a pooled instance's earlier use survives.
        var component = (MotionEdgeDampingComponent)CreateComponent(index, typeof(MotionEdgeDampingComponent));
        component.timeElapsed = newTimeElapsed;
        component.speedSign = newSpeedSign;
        // Vector2 is a struct and is copied into the component.
        component.edgePosition = newEdgePosition;
        // AnimationCurve is a class, so the component shares the caller's curve object rather than
        // holding a copy.
        component.curve = newCurve;
        AddComponent(index, component);
    }

    public void ReplaceMotionEdgeDamping(float newTimeElapsed, float newSpeedSign, UnityEngine.Vector2 newEdgePosition, UnityEngine.AnimationCurve newCurve) {
        var index = CarComponentsLookup.MotionEdgeDamping;
        var component = (MotionEdgeDampingComponent)CreateComponent(index, typeof(MotionEdgeDampingComponent));
        component.timeElapsed = newTimeElapsed;
        component.speedSign = newSpeedSign;
        component.edgePosition = newEdgePosition;
        component.curve = newCurve;
        // Updating one field still takes all four arguments, since the whole component is swapped
        // and the old one pooled.
        ReplaceComponent(index, component);
    }

    public void RemoveMotionEdgeDamping() {
        RemoveComponent(CarComponentsLookup.MotionEdgeDamping);
    }
}
