public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasMotionIdle is false.
    /// </summary>
    public MotionIdleComponent motionIdle { get { return (MotionIdleComponent)GetComponent(CarComponentsLookup.MotionIdle); } }
    public bool hasMotionIdle { get { return HasComponent(CarComponentsLookup.MotionIdle); } }

    public void AddMotionIdle(float newNoiseWalkValue, UnityEngine.Vector2 newLeftEdge, UnityEngine.Vector2 newRightEdge) {
        var index = CarComponentsLookup.MotionIdle;
        // Each of the three fields is set, because a recycled instance may hold values from an
        // earlier use.
        var component = (MotionIdleComponent)CreateComponent(index, typeof(MotionIdleComponent));
        component.noiseWalkValue = newNoiseWalkValue;
        // Both edges are Vector2 structs, so the component keeps copies.
        component.leftEdge = newLeftEdge;
        component.rightEdge = newRightEdge;
        // Throws if the entity already has this component.
        AddComponent(index, component);
    }

    public void ReplaceMotionIdle(float newNoiseWalkValue, UnityEngine.Vector2 newLeftEdge, UnityEngine.Vector2 newRightEdge) {
        var index = CarComponentsLookup.MotionIdle;
        var component = (MotionIdleComponent)CreateComponent(index, typeof(MotionIdleComponent));
        component.noiseWalkValue = newNoiseWalkValue;
        component.leftEdge = newLeftEdge;
        component.rightEdge = newRightEdge;
        // Changing one value still needs all three arguments, as the whole component is replaced
        // and the previous one pooled.
        ReplaceComponent(index, component);
    }

    public void RemoveMotionIdle() {
        RemoveComponent(CarComponentsLookup.MotionIdle);
    }
}
