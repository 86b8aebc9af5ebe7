using UnityEngine;

[CreateAssetMenu(fileName = "CarsMotionData", menuName = "Data/Cars/Cars Motion Data")]
public sealed class CarsMotionData : ScriptableObject {
    /// <summary>
    /// The speed at which the world scrolls past the cars.
    /// </summary>
    public float WorldSpeed;
}
