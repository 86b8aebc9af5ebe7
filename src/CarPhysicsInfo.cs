using System;

/// <summary>
/// Masses, suspension and down force of a car's rigidbodies, and how its body tilts and turns
/// upright.
/// </summary>
[Serializable]
public class CarPhysicsInfo {
    public float carMass;
    public float wheelMass;
    public float frequencyWheels;
    public float suspensionDampingRatio;
    public float constantForceDown;

    public float speedNormalPos;
    public float speedIncline;
    public float distanceBetweenWheelAndBody;

    public float angleFlipedOnBackCar;
    public float forceRotationCar;
    public float offsetAngleRange;
    public float secondsToRotation;
}
