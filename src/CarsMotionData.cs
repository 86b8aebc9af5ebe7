using UnityEngine;

[CreateAssetMenu(fileName = "CarsMotionData", menuName = "Data/Cars/Cars Motion Data")]
public sealed class CarsMotionData : ScriptableObject {
    /// <summary>
    /// The speed at which the world scrolls past the cars.
    /// </summary>
    public float WorldSpeed;

    /// <summary>
    /// The distance between two cars on the starting grid; the player starts at the back.
    /// </summary>
    public float StartInterval;
}
